/*
 * Declares a dialog task that returns a bool, a new administrator key and an inheritance flag.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks
{
  public interface IAdministratorSelectionDialogTask
  {
    bool Do(int originalAdministratorFk, out int newSelectedAdministratorFk, out bool bNeedInheritance);

  }
}
