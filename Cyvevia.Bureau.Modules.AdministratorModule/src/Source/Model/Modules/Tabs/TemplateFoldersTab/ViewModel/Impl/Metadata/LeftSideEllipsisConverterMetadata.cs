/*
 * Holds Convert, ConvertBack and ProvideValue as string constants; these are the member names of
 * WPF's IValueConverter and MarkupExtension.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl.Metadata
{
    public static class LeftSideEllipsisConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
    }
}
