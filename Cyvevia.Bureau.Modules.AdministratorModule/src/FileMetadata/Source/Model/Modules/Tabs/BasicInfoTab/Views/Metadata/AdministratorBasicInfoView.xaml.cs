/*
 * Supplies a relative pack URI, an absolute pack URI and a BitmapImage for the
 * AdministratorBasicInfoView page, each created anew on every access.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.BasicInfoTab.Views.Metadata
{
    public static class AdministratorBasicInfoViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/AdministratorBasicInfoView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/AdministratorBasicInfoView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/AdministratorBasicInfoView.xaml"));
            }
        }
    }
}
