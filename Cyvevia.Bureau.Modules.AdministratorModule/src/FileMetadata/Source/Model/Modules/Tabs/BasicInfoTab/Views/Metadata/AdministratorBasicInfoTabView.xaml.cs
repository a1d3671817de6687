/*
 * Gives code three handles to one compiled XAML page of the administrator module assembly: a
 * relative pack URI, the matching absolute pack URI and a BitmapImage built from that absolute
 * URI. Each getter creates a new object on every read. The resource path literal is repeated three
 * times, so a moved XAML file means editing each copy.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.BasicInfoTab.Views.Metadata
{
    public static class AdministratorBasicInfoTabViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/AdministratorBasicInfoTabView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/AdministratorBasicInfoTabView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/AdministratorBasicInfoTabView.xaml"));
            }
        }
    }
}
