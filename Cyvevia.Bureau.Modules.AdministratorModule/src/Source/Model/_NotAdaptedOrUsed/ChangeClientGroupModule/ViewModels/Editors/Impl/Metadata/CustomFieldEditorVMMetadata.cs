/*
 * Declares five name constants and builds PropertyPath objects for Id, ComboBoxItems and Type,
 * creating a new path on each getter call.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Impl.Metadata
{
    public static class CustomFieldEditorVMMetadata
    {
        /// <summary>
        /// entityFactory and Decorate have no PropertyPath counterpart and exist here only as plain
        /// strings.
        /// </summary>
        public const string entityFactory = "entityFactory";
        public const string Decorate = "Decorate";
        public const string Id = "Id";
        public const string ComboBoxItems = "ComboBoxItems";
        public const string Type = "Type";
        public static PropertyPath IdPath => new PropertyPath(Id);
        public static PropertyPath ComboBoxItemsPath => new PropertyPath(ComboBoxItems);
        public static PropertyPath TypePath => new PropertyPath(Type);
    }
}
