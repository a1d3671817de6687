/*
 * Locates the NjListBoxAdminOperationsNoContextMenu XAML under the module's Themes folder, not
 * Source/Views, and gives it as relative and absolute pack URIs, as a BitmapImage or as a key
 * string.
 */
using System;
using DevExpress.Xpf.Core;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Themes.Metadata
{
	public static class NjListBoxAdminOperationsNoContextMenuXaml
    {
		#region Properties

#pragma warning disable 1591
		public static Uri RelativePackUri => new Uri ( @"/Cyvevia.Bureau.Modules.AdministratorModule;component/Themes/NjListBoxAdminOperationsNoContextMenu.xaml", UriKind.Relative );
		public static Uri PackUri => new Uri ( @"pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Themes/NjListBoxAdminOperationsNoContextMenu.xaml" );
		/// <summary>
		/// The BitmapImage is built from the absolute pack URI each time the property is read, so
		/// separate reads return separate instances.
		/// </summary>
		public static System.Windows.Media.Imaging.BitmapImage Source => new System.Windows.Media.Imaging.BitmapImage ( new Uri ( @"pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Themes/NjListBoxAdminOperationsNoContextMenu.xaml", UriKind.Absolute ) );
		/// <summary>
		/// The value is the property name without Key.
		/// </summary>
		public static string njListBoxAdminOperationsNoContextMenuKey => "njListBoxAdminOperationsNoContextMenu";

#pragma warning restore 1591
		#endregion Properties
	}
}
