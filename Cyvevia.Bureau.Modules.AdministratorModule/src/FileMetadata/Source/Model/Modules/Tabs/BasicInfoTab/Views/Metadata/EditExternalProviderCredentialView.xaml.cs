/*
 * Returns the relative and absolute pack URIs of the EditExternalProviderCredentialView page, plus
 * a BitmapImage from the absolute one, each freshly created on every read. The path points into
 * the Views folder, not the Metadata folder that this class's namespace names, so the literals
 * must be edited by hand if the XAML moves.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.BasicInfoTab.Views.Metadata
{
    public static class EditExternalProviderCredentialViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/EditExternalProviderCredentialView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/EditExternalProviderCredentialView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/EditExternalProviderCredentialView.xaml"));
            }
        }
    }
}
