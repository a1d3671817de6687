/*
 * Defines a window close manager whose Close method returns a bool.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Behavior.WindowCloseManager
{
    public interface IWindowCloseManager
    {
        bool Close();
    }
}
