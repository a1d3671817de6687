/*
 * Supplies pack URIs and a BitmapImage for the AdminListUpperTabGridView XAML in the module
 * assembly, and each one is rebuilt on every read.
 */
using System;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Views.Metadata
{
	public static class AdminListUpperTabGridViewXaml
    {
		#region Properties

#pragma warning disable 1591
		public static Uri RelativePackUri => new Uri ( @"/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Views/AdminListUpperTabGridView.xaml", UriKind.Relative );
		public static Uri PackUri => new Uri ( @"pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Views/AdminListUpperTabGridView.xaml" );
		public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage ( new Uri ( @"pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Views/AdminListUpperTabGridView.xaml", UriKind.Absolute ) );

#pragma warning restore 1591
		#endregion Properties
	}
}
