/*
 * Locates the AdminListUpperTabAdminDetailsView XAML inside the module assembly and returns it as
 * a relative pack URI, an absolute pack URI or a BitmapImage, along with three string keys. Every
 * property is expression-bodied, so each read builds a fresh object and nothing is cached or
 * shared between callers.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Views.Metadata
{
	public static class AdminListUpperTabAdminDetailsViewXaml
    {
		#region Properties

#pragma warning disable 1591
		public static Uri RelativePackUri => new Uri ( @"/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Views/AdminListUpperTabAdminDetailsView.xaml", UriKind.Relative );
		public static Uri PackUri => new Uri ( @"pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Views/AdminListUpperTabAdminDetailsView.xaml" );
		public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage ( new Uri ( @"pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Views/AdminListUpperTabAdminDetailsView.xaml", UriKind.Absolute ) );
		/// <summary>
		/// Each key returns a fixed literal that matches the property name without its Key suffix.
		/// </summary>
		public static string tabItemTemplateSelectorKey => "tabItemTemplateSelector";
		public static string objectToVisibilityConverterKey => "objectToVisibilityConverter";
		public static string boolToVisabilityConvKey => "boolToVisabilityConv";

#pragma warning restore 1591
		#endregion Properties
	}
}
