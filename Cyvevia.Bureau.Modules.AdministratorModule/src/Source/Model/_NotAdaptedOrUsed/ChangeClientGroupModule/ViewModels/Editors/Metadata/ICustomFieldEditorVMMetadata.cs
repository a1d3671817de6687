/*
 * Provides Id, ComboBoxItems and Type as constants with matching PropertyPath getters that
 * allocate on each read; the strings equal those in CustomFieldEditorVMMetadata.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Metadata
{
    public static class ICustomFieldEditorVMMetadata
    {
        public const string Id = "Id";
        public const string ComboBoxItems = "ComboBoxItems";
        public const string Type = "Type";
        public static PropertyPath IdPath => new PropertyPath(Id);
        public static PropertyPath ComboBoxItemsPath => new PropertyPath(ComboBoxItems);
        public static PropertyPath TypePath => new PropertyPath(Type);
    }
}
