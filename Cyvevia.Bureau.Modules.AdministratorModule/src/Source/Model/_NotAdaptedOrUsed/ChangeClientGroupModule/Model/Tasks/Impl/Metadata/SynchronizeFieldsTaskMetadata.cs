/*
 * Collects nine member names as constants and builds PropertyPath objects for IdleEditors and
 * UsedEditors on every access; the other names have only string forms.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks.Impl.Metadata
{
    public static class SynchronizeFieldsTaskMetadata
    {
        public const string container = "container";
        /// <summary>
        /// IdleEditors, UsedEditors and Refresh carry the same text as the constants in
        /// ISynchronizeFieldsTaskMetadata, so either class yields equal strings.
        /// </summary>
        public const string IdleEditors = "IdleEditors";
        public const string UsedEditors = "UsedEditors";
        public const string Refresh = "Refresh";
        public const string HandleRemovedCustomFieldDefinitions = "HandleRemovedCustomFieldDefinitions";
        public const string HandleNewCustomFieldDefinitions = "HandleNewCustomFieldDefinitions";
        public const string UpdateExisting = "UpdateExisting";
        public const string GetCustomFieldsFromDb = "GetCustomFieldsFromDb";
        public const string UsedEditorCollectionChanged = "UsedEditorCollectionChanged";
        public static PropertyPath IdleEditorsPath => new PropertyPath(IdleEditors);
        public static PropertyPath UsedEditorsPath => new PropertyPath(UsedEditors);
    }
}
