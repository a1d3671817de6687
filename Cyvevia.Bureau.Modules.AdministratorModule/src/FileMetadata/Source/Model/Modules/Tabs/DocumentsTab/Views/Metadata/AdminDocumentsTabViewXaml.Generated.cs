/*
 * Exposes where the documents tab view's XAML sits inside the administrator module assembly in
 * three forms: a relative pack URI, an absolute pack URI, and a BitmapImage built from the
 * absolute URI.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.DocumentsTab.Views.Metadata
{
    public static class AdminDocumentsTabViewXaml
    {
		#region Public Properties

		public static System.Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/DocumentsTab/Views/AdminDocumentsTabView.xaml", UriKind.Relative); } }
		
		public static System.Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/DocumentsTab/Views/AdminDocumentsTabView.xaml"); } }

		/// <summary>
		/// Each read constructs a new Uri and a new BitmapImage and caches neither, so a caller
		/// that needs one shared instance should keep the result.
		/// </summary>
		public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/DocumentsTab/Views/AdminDocumentsTabView.xaml")); } }
		
		#endregion
    }
}
