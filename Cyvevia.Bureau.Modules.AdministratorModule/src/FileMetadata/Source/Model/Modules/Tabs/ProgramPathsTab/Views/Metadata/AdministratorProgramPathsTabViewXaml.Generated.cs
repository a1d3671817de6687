using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.ProgramPathsTab.Views.Metadata
{
    /// <summary>
    /// Resource locations of the program paths tab view, built the same way as the documents tab.
    /// </summary>
    public static class AdministratorProgramPathsTabViewXaml
    {
		#region Public Properties

		public static System.Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/ProgramPathsTab/Views/AdministratorProgramPathsTabView.xaml", UriKind.Relative); } }
		
		public static System.Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/ProgramPathsTab/Views/AdministratorProgramPathsTabView.xaml"); } }

		public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/ProgramPathsTab/Views/AdministratorProgramPathsTabView.xaml")); } }
		
		#endregion
    }
}
