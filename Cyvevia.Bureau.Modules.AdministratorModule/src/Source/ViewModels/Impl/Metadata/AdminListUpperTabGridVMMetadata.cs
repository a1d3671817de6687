/*
 * Holds member names of a view model as string constants, each equal to its own identifier, so
 * callers can name fields, properties and methods without scattering literals. Three properties
 * also get a PropertyPath getter that wraps the constant for WPF bindings and builds a new path on
 * each read.
 */
using Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels.Impl;
using WK.Analytics;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels.Impl.Metadata
{
	public static class AdminListUpperTabGridVMMetadata
	{
		#region Properties

#pragma warning disable 1591
		/// <summary>
		/// Each value keeps the exact casing of its identifier, so camelCase and PascalCase entries
		/// stay distinct, for example currentDetailVM here and CurrentDetailVM further down.
		/// </summary>
		public const string ListType = "ListType";
		public const string DefaultColumns = "DefaultColumns";
		public const string listDefinitionManager = "listDefinitionManager";
		public const string preventNavigatingFromDirtyRowTask = "preventNavigatingFromDirtyRowTask";
		public const string showDetailTabTask = "showDetailTabTask";
		public const string showPreviewTask = "showPreviewTask";
		public const string currentDetailVM = "currentDetailVM";
		public const string appService = "appService";
		public const string SendEmailToManyCommand = "SendEmailToManyCommand";
		/// <summary>
		/// Builds the binding path from the constant above, so changing that value also changes the
		/// path.
		/// </summary>
		public static System.Windows.PropertyPath SendEmailToManyCommandPath
		{
			get
			{
				return new System.Windows.PropertyPath(SendEmailToManyCommand);
			}
		}
		public const string CurrentUpperTabDetailVM = "CurrentUpperTabDetailVM";
		public static System.Windows.PropertyPath CurrentUpperTabDetailVMPath
		{
			get
			{
				return new System.Windows.PropertyPath(CurrentUpperTabDetailVM);
			}
		}
		public const string CurrentDetailVM = "CurrentDetailVM";
		public static System.Windows.PropertyPath CurrentDetailVMPath
		{
			get
			{
				return new System.Windows.PropertyPath(CurrentDetailVM);
			}
		}
#region Methods
		/// <summary>
		/// These constants sit in a Methods region nested inside Properties. Unlike the entries
		/// above, they have no PropertyPath companions.
		/// </summary>
		public const string RefreshList = "RefreshList";
		public const string RefreshListAsync = "RefreshListAsync";
		public const string GetDetailTabItem = "GetDetailTabItem";
		public const string ShowAdminList = "ShowAdminList";
		public const string SetupTableView = "SetupTableView";
		public const string BeforeLayoutRefresh = "BeforeLayoutRefresh";
		public const string CreateNew = "CreateNew";
		public const string SetupList = "SetupList";
		public const string wrapperList = "wrapperList";
		public const string SendEmailToManyCanExecute = "SendEmailToManyCanExecute";
		public const string SendEmailToMany = "SendEmailToMany";
		public const string RemoveWrapperFromListAndStopSubscribing = "RemoveWrapperFromListAndStopSubscribing";

#pragma warning restore 1591
		#endregion Methods

		#endregion Properties
	}
}
