/*
 * Offers Action and EditorType as constants with a PropertyPath getter for each, rebuilt on each
 * access; PersonEditorVMMetadata adds Decorate beside these.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Metadata
{
    public static class IPersonEditorVMMetadata
    {
        public const string Action = "Action";
        public const string EditorType = "EditorType";
        public static PropertyPath ActionPath => new PropertyPath(Action);
        public static PropertyPath EditorTypePath => new PropertyPath(EditorType);
    }
}
