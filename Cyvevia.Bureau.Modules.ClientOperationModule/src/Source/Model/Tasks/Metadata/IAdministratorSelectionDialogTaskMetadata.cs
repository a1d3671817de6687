/*
 * Holds the interface method name Do as a constant equal to itself.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks.Metadata
{
  public static class IAdministratorSelectionDialogTaskMetadata
  {
    #region Constants
    public const string Do = "Do";


    #endregion
  }
}
