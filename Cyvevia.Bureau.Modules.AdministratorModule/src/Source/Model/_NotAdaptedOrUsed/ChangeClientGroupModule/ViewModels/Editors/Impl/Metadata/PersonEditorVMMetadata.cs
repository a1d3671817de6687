/*
 * Exposes three name constants and PropertyPath getters for Action and EditorType; Decorate stays
 * a plain string, and each path is created on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Impl.Metadata
{
    public static class PersonEditorVMMetadata
    {
        public const string Action = "Action";
        public const string EditorType = "EditorType";
        public const string Decorate = "Decorate";
        public static PropertyPath ActionPath => new PropertyPath(Action);
        public static PropertyPath EditorTypePath => new PropertyPath(EditorType);
    }
}
