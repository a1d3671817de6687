/*
 * Exposes three fixed locations of one XAML resource in this module's assembly: a relative pack
 * URI, an absolute pack URI under the application authority, and a BitmapImage built from that
 * absolute URI. Each getter constructs a new object every time it is read.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.TemplateFoldersTab.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    public static class AdminTemplateFolderControlXaml
    {
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/TemplateFoldersTab/Views/AdminTemplateFolderControl.xaml", UriKind.Relative);
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/TemplateFoldersTab/Views/AdminTemplateFolderControl.xaml");
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/TemplateFoldersTab/Views/AdminTemplateFolderControl.xaml"));
    }
}
