/*
 * Holds Close, the one method name of IWindowCloseManager, as a string constant.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Behavior.WindowCloseManager.Metadata
{
    public static class IWindowCloseManagerMetadata
    {
        public const string Close = "Close";
    }
}
