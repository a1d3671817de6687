/*
 * Offers a relative pack URI, an absolute pack URI and a BitmapImage for a resource named Impl
 * under DocumentsTab/Model/Tasks in the administrator module assembly. The path ends in Impl with
 * no extension. All three getters use that same text and build a new object on each read.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.DocumentsTab.Model.Tasks.Metadata
{
    public static class Impl
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/DocumentsTab/Model/Tasks/Impl", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/DocumentsTab/Model/Tasks/Impl");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/DocumentsTab/Model/Tasks/Impl"));
            }
        }
    }
}
