/*
 * Keeps string constants that name members of the admin list view model, each value equal to its
 * identifier. Three of them are also wrapped in PropertyPath getters, which create a new path per
 * read for use in WPF bindings.
 */
using WK.Analytics;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels.Impl.Metadata
{
	public static class AdminListVMMetadata
	{
		#region Properties

#pragma warning disable 1591
		public const string openTabFromIdTask = "openTabFromIdTask";
		public const string firstTimeVisible = "firstTimeVisible";
		public const string ListVM = "ListVM";
		public static System.Windows.PropertyPath ListVMPath
		{
			get
			{
				return new System.Windows.PropertyPath(ListVM);
			}
		}

		public const string IsAuthorizedToCreateNewAdministratorB = "IsAuthorizedToCreateNewAdministratorB";
		public static System.Windows.PropertyPath IsAuthorizedToCreateNewAdministratorBPath
		{
			get
			{
				return new System.Windows.PropertyPath(IsAuthorizedToCreateNewAdministratorB);
			}
		}
#region Methods
		public const string OpenDetailTab = "OpenDetailTab";
		public const string OpenSubjectAsNewDetailTab = "OpenSubjectAsNewDetailTab";
		/// <summary>
		/// ShowAdminList also appears in AdminListUpperTabGridVMMetadata. Because the two constants
		/// live in separate static classes, they do not clash, but each must be qualified by its
		/// class name.
		/// </summary>
		public const string ShowAdminList = "ShowAdminList";
		public const string CloseCurrentTab = "CloseCurrentTab";
		public const string OpenSubjectAsTab = "OpenSubjectAsTab";

		public const string RefreshTab = "RefreshTab";
		public const string Refresh = "Refresh";
		public const string IsCurrentlyShowing = "IsCurrentlyShowing";
		/// <summary>
		/// IsCurrentlyShowing sits in the Methods region yet still has a path getter, the only
		/// entry there that does.
		/// </summary>
		public static System.Windows.PropertyPath IsCurrentlyShowingPath
		{
			get
			{
				return new System.Windows.PropertyPath(IsCurrentlyShowing);
			}
		}

#pragma warning restore 1591
		#endregion Methods

		#endregion Properties
	}
}
