/*
 * Names two members of a dialog as string constants and provides a PropertyPath for ResponseText,
 * built anew on each read.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Views.Metadata
{
    using System.Windows;

    public static class MyDialogMetadata
    {
        public const string ResponseText = "ResponseText";
        public const string Button_Click = "Button_Click";

        public static PropertyPath ResponseTextPath => new PropertyPath(ResponseText);
    }

}
