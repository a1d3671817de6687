/*
 * Holds one constant whose value is the name of a tree view PreviewMouseRightButtonDown handler.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Views.Metadata
{
    public static class AdminTemplateFoldersTreeViewMetadata
    {
        public const string trv_PreviewMouseRightButtonDown = "trv_PreviewMouseRightButtonDown";
    }
}
