using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.ProgramPathsTab.Model.Tasks.Metadata
{
    public static class Impl
    {
		#region Public Properties

		/// <summary>
		/// The relative form starts with a slash and is built with UriKind.Relative, so it has to
		/// be resolved against an application base before it can be used as an absolute location.
		/// </summary>
		public static System.Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/ProgramPathsTab/Model/Tasks/Impl", UriKind.Relative); } }
		
		public static System.Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/ProgramPathsTab/Model/Tasks/Impl"); } }

		public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/ProgramPathsTab/Model/Tasks/Impl")); } }
		
		#endregion
    }
}
