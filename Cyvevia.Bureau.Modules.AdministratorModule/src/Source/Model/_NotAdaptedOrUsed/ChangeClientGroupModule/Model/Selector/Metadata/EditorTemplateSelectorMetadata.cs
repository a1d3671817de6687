/*
 * Holds string constants for the editor template selector, each valued with its own identifier.
 * Seven are lower camel case template names, from categoryTemplate to textBoxTemplate. The other
 * two are SelectTemplate, the method name that WPF's DataTemplateSelector overrides, and
 * GetPersonEditorView.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Selector.Metadata
{
    public static class EditorTemplateSelectorMetadata
    {
        public const string categoryTemplate = "categoryTemplate";
        public const string checkBoxTemplate = "checkBoxTemplate";
        public const string dateTemplate = "dateTemplate";
        public const string notImplementedTemplate = "notImplementedTemplate";
        public const string taxOfficeTemplate = "taxOfficeTemplate";
        public const string testTemplate = "testTemplate";
        public const string textBoxTemplate = "textBoxTemplate";
        public const string SelectTemplate = "SelectTemplate";
        public const string GetPersonEditorView = "GetPersonEditorView";
    }
}
