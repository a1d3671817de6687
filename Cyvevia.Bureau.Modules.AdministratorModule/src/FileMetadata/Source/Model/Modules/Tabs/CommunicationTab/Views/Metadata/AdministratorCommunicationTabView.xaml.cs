/*
 * Returns the AdministratorCommunicationTabView page as a relative pack URI, an absolute pack URI
 * and a BitmapImage from that absolute URI, creating a new object each time. Because the three
 * getters each spell out the same path, a renamed or moved page needs all three literals changed
 * together, or they will point at different resources.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.CommunicationTab.Views.Metadata
{
    public static class AdministratorCommunicationTabViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/CommunicationTab/Views/AdministratorCommunicationTabView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/CommunicationTab/Views/AdministratorCommunicationTabView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/CommunicationTab/Views/AdministratorCommunicationTabView.xaml"));
            }
        }
    }
}
