/*
 * Gives the location of AdminListView.xaml inside the module assembly as relative and absolute
 * pack URIs or as a BitmapImage, plus one string key. Each getter creates a new object on every
 * access.
 */
using System;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Views.Metadata
{
	public static class AdminListViewXaml
    {
		#region Properties

#pragma warning disable 1591
		public static Uri RelativePackUri => new Uri ( @"/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Views/AdminListView.xaml", UriKind.Relative );
		public static Uri PackUri => new Uri ( @"pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Views/AdminListView.xaml" );
		public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage ( new Uri ( @"pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Views/AdminListView.xaml", UriKind.Absolute ) );
		/// <summary>
		/// Returns the literal that matches the property name without the Key suffix.
		/// </summary>
		public static string itemTemplateSelectorKey => "itemTemplateSelector";

#pragma warning restore 1591
		#endregion Properties
	}
}
