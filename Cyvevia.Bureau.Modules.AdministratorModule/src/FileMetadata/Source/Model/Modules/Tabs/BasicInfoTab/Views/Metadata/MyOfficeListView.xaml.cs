/*
 * Returns pack URIs and a BitmapImage for the MyOfficeListView page, newly built on each read, and
 * the text of two resource keys declared alongside it.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.BasicInfoTab.Views.Metadata
{
    public static class MyOfficeListViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/MyOfficeListView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/MyOfficeListView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/MyOfficeListView.xaml"));
            }
        }

        /// <summary>
        /// Key properties return literals at run time instead of const values, so callers in other
        /// assemblies see a changed key without being recompiled.
        /// </summary>
        public static String DeleteButtonTemplateKey
        {
            get
            {
                return "DeleteButtonTemplate";
            }
        }

        public static String IsMainRadioTemplateKey
        {
            get
            {
                return "IsMainRadioTemplate";
            }
        }
    }
}
