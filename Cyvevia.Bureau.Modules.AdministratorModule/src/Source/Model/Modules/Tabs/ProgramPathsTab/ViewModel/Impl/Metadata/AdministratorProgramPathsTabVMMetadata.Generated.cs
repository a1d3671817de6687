/*
 * Lists the program paths tab view model's member names as constants equal to those names.
 * PropertyPath getters exist for the two VMB members and for AdminFacade, and each getter builds a
 * new PropertyPath from its constant on every call.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ProgramPathsTab.ViewModel.Impl.Metadata
{
    public static class AdministratorProgramPathsTabVMMetadata
    {
        #region Public Properties
        
        public const string SharedContextName = "SharedContextName";
		public const string configurator = "configurator";
		public const string AdminProgramPathsVMB = "AdminProgramPathsVMB";
		public const string ConfigureCheckoutSettingsVMB = "ConfigureCheckoutSettingsVMB";
        
	public static System.Windows.PropertyPath AdminProgramPathsVMBPath { get { return new System.Windows.PropertyPath(AdminProgramPathsVMB); } }
	public static System.Windows.PropertyPath ConfigureCheckoutSettingsVMBPath { get { return new System.Windows.PropertyPath(ConfigureCheckoutSettingsVMB); } }

		/// <summary>
		/// adminFacade and AdminFacade differ only in case and are distinct strings in C#; only the
		/// capitalized one has a PropertyPath, so any code that matches names must keep the case
		/// exactly.
		/// </summary>
		public const string adminFacade = "adminFacade";
		public const string AdminFacade = "AdminFacade";
		public const string LoadAdminFacade = "LoadAdminFacade";
		public const string GetProgramsListFromRegistryAndAddToDatabase = "GetProgramsListFromRegistryAndAddToDatabase";
	public static System.Windows.PropertyPath AdminFacadePath { get { return new System.Windows.PropertyPath(AdminFacade); } }

        #endregion
        
        #region Events Metadata
        
    public const string OnSubjectChanged = "OnSubjectChanged";
    
        #endregion
    }
}
