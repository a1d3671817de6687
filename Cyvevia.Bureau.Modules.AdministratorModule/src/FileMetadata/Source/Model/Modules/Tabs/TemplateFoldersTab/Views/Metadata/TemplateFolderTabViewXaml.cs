/*
 * Returns a tab view's XAML resource location as a relative pack URI, an absolute pack URI, and a
 * BitmapImage constructed over the absolute URI. Every getter allocates a new object on each read,
 * so callers that need one shared instance must store it themselves.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.TemplateFoldersTab.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    public static class TemplateFolderTabViewXaml
    {
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/TemplateFoldersTab/Views/TemplateFolderTabView.xaml", UriKind.Relative);
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/TemplateFoldersTab/Views/TemplateFolderTabView.xaml");
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/TemplateFoldersTab/Views/TemplateFolderTabView.xaml"));
    }
}
