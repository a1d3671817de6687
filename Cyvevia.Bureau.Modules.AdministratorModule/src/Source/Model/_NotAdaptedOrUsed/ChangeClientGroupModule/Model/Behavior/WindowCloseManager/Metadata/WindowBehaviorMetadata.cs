/*
 * Holds five constants valued with their own identifiers. They follow the WPF attached-property
 * naming pattern: a UseCloseManagerProperty field with Get and Set accessors, plus handlers for
 * property changes and window closing.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Behavior.WindowCloseManager.Metadata
{
    public static class WindowBehaviorMetadata
    {
        public const string UseCloseManagerProperty = "UseCloseManagerProperty";
        public const string GetUseCloseManager = "GetUseCloseManager";
        public const string SetUseCloseManager = "SetUseCloseManager";
        public const string OnPropertyChanged = "OnPropertyChanged";
        public const string OnWindowClosing = "OnWindowClosing";
    }
}
