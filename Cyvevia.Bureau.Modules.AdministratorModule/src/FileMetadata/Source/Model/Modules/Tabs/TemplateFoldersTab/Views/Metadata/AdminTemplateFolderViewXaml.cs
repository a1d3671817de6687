/*
 * Provides the relative and absolute pack URIs of a view's XAML resource, plus a BitmapImage
 * constructed from the absolute one. The string literals are the only link to the resource path,
 * so moving or renaming the XAML file means editing all three of them.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.TemplateFoldersTab.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    public static class AdminTemplateFolderViewXaml
    {
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/TemplateFoldersTab/Views/AdminTemplateFolderView.xaml", UriKind.Relative);
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/TemplateFoldersTab/Views/AdminTemplateFolderView.xaml");
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/TemplateFoldersTab/Views/AdminTemplateFolderView.xaml"));
    }
}
