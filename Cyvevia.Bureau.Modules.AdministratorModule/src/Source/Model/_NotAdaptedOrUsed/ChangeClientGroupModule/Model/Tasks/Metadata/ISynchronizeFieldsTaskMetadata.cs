/*
 * Offers three name constants and PropertyPath wrappers for two of them, each path created fresh
 * per read; the values equal those in SynchronizeFieldsTaskMetadata.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks.Metadata
{
    public static class ISynchronizeFieldsTaskMetadata
    {
        public const string IdleEditors = "IdleEditors";
        public const string UsedEditors = "UsedEditors";
        public const string Refresh = "Refresh";
        public static PropertyPath IdleEditorsPath => new PropertyPath(IdleEditors);
        public static PropertyPath UsedEditorsPath => new PropertyPath(UsedEditors);
    }
}
