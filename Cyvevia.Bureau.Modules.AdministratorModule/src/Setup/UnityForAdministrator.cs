/*
 * Sets up dependency injection for the administrator module by handing a registration routine to a
 * UnityManager kept in a public static field. When that routine runs against a container, it first
 * registers the admin list definition types. It then passes the same container to the client-group
 * and program-paths managers' Decorate. Finally it maps this module's view-model, task, service
 * and data interfaces to concrete classes. Every mapping made here is transient except the module
 * services, which the container keeps as a single instance. The admin data facade also has a
 * second registration under the name held in RegistrationNames.
 */
using Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels.Impl;
using Unity;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Setup
{
    using Data;
    using Data.Entities.Impl;
    using Data.Services.DbFacades.Infrastructure;
    using Source.Data.Impl;
    using Source.Model;
    using Source.Model.Modules.Controls.UserEditLinkControl.ViewModels;
    using Source.Model.Modules.Controls.UserEditLinkControl.ViewModels.Impl;
    using Source.Model.Modules.Regions.ViewModels;
    using Source.Model.Modules.Regions.ViewModels.Impl;
    using Source.Model.Modules.Tabs.ActivitiesTab.Model.Tasks;
    using Source.Model.Modules.Tabs.ActivitiesTab.Model.Tasks.Impl;
    using Source.Model.Modules.Tabs.ActivitiesTab.ViewModel;
    using Source.Model.Modules.Tabs.ActivitiesTab.ViewModel.Impl;
    using Source.Model.Modules.Tabs.AgreementTab.ViewModels;
    using Source.Model.Modules.Tabs.AgreementTab.ViewModels.Impl;
    using Source.Model.Modules.Tabs.BasicInfoTab.ViewModel;
    using Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl;
    using Source.Model.Modules.Tabs.DocumentsTab.ViewModels;
    using Source.Model.Modules.Tabs.DocumentsTab.ViewModels.Impl;
    using Source.Model.Modules.Tabs.ProgramPathsTab.ViewModel;
    using Source.Model.Modules.Tabs.ProgramPathsTab.ViewModel.Impl;
    using Source.Model.Modules.Tabs.CommunicationTab.ViewModel;
    using Source.Model.Modules.Tabs.CommunicationTab.ViewModel.Impl;
    using Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl;

    /// <summary>
    /// A static class to setup up and use UnityContainers which are used for DI
	/// and IoC instantiation
	/// registration names as they apply to this project.
    /// </summary>
    public static class UnityForAdministrator
    {
        #region Internal Resources

        /// <summary>
        /// Assigned in the static constructor, which C# runs once before the first access to any
        /// static member of this class, so callers reading Mgr get the manager built around Setup.
        /// </summary>
        public static UnityManager Mgr;

        /// <summary>
        /// Setup is passed as a method-group delegate, not called here; the registrations run
        /// whenever UnityManager invokes that delegate on a container.
        /// </summary>
        static UnityForAdministrator()
        {
            Mgr = new UnityManager(Setup);
        }

        #region Setup
        
        /// <summary>
        /// The order matters: list-definition types first, then the two outside managers, then this
        /// module's own mappings. Unity keeps the last registration for a given interface and name,
        /// so a mapping below wins over an earlier one for the same pair.
        /// </summary>
        private static void Setup(IUnityContainer uc)
        {

            // Keeps the four admin grid pieces (data source, definition manager, definition,
            // column chooser groups) together in one method, run before any view-model mapping.
            SetupListDefinition(uc);
            // Both outside managers receive this same container, so anything they add can be
            // resolved next to this module's mappings.
            UnityForClientGroup.Mgr.Decorate(uc);
            ProgramPathsModule.Source.Module.UnityForProgramPaths.Mgr.Decorate(uc);

            // View Models            
            uc.RegisterType<IAdminListVM, AdminListVM>();
            // No lifetime manager is given, so Unity treats these mappings as transient. For
            // example, each Resolve of IAdminListUpperTabGridVM builds a new
            // AdminListUpperTabGridVM.
            uc.RegisterType<IAdminListUpperTabGridVM, AdminListUpperTabGridVM>();
            uc.RegisterType<IAdminListUpperTabAdminDetailsVM, AdminListUpperTabAdminDetailsVM>();
            uc.RegisterType<IAdministratorBasicInfoVM, AdministratorBasicInfoVM>();            
            uc.RegisterType<IAdministratorActivitiesTabVM, AdministratorActivitiesTabVM>();
            uc.RegisterType<IAdministratorBasicInfoTabVM, AdministratorBasicInfoTabVM>();
            uc.RegisterType<IAdministratorProgramPathsTabVM, AdministratorProgramPathsTabVM>();
            uc.RegisterType<IAdminProgramPathsVM, AdminProgramPathsVM>();            
            uc.RegisterType<IAdminCommunicationTabVM, AdminCommunicationTabVM>();
            uc.RegisterType<IAdminTemplateFolderTabVM, AdminTemplateFolderTabVM>();            
            // Registers the template-folder services, the tree and item view-models, and the three
            // dialog view-models for creating, renaming and deleting template folders.
            uc.RegisterType<ITemplateClientServices, TemplateClientServices>();
            uc.RegisterType<ITemplateFolderTreeVM, TemplateFolderTreeVM>();
            uc.RegisterType<ITemplateFolderItemVM, TemplateFolderItemVM>();
            uc.RegisterType<INewTemplateFolderDialogVM, NewTemplateFolderDialogVM>();
            uc.RegisterType<IRenameFolderTemplateDialogVM, RenameFolderTemplateDialogVM>();
            uc.RegisterType<IDeleteTemplateFolderDialogVM, DeleteTemplateFolderDialogVM>();
            // Pairs each client-side folder operation (add, rename, delete) taken from a template
            // with its implementation.
            uc.RegisterType<IAddNewFolderFromTemplateOnClientService, AddNewFolderFromTemplateOnClientService>();
            uc.RegisterType<IRenameFolderFromTemplateOnClientService, RenameFolderFromTemplateOnClientService>();
            uc.RegisterType<IDeleteFoldersFromTemplateOnClientService, DeleteFoldersFromTemplateOnClientService>();
            uc.RegisterType<IAdminAgreementTabVM, AdminAgreementTabVM>();
            // Task objects used by the admin tabs; each Resolve yields a new task instance.
            uc.RegisterType<IPreventNavigatingFromDirtyRowTask, PreventNavigatingFromDirtyRowTask>();
            uc.RegisterType<IShowPreviewTask, ShowPreviewTask>();
            uc.RegisterType<IShowDetailTabTask, ShowDetailTabTask>();
            uc.RegisterType<IOpenTabFromIdTask, OpenTabFromIdTask>();
            uc.RegisterType<IDeleteAdminActivityTask, DeleteAdminActivityTask>();
            // Maps task and export types from the activities and document-manager modules into
            // this container. Their full names tie each interface to its own module's
            // implementation.
            uc.RegisterType<ActivitiesModule.Source.Model.Tasks.IOpenActivityDialogTask, ActivitiesModule.Source.Model.Tasks.Impl.OpenActivityDialogTask>();
            uc.RegisterType<ActivitiesModule.Source.Model.Tasks.ISetActivityViewedStateTask, ActivitiesModule.Source.Model.Tasks.Impl.SetActivityViewedStateTask>();
            uc.RegisterType<DocumentManagerModule.Source.OutlookInteraction.Model.IExportActivityTask, DocumentManagerModule.Source.OutlookInteraction.Model.Impl.ExportActivityTask>();
            //Register RegionsAdministrationVM        
            uc.RegisterType<IRegionsAdministrationVM, RegionsAdministrationVM>();

            // Maps the communication-list interface from the Base communication namespace, the
            // first interface in this document, to this module's AdminCommunicationListVM. The
            // full name fixes which interface is meant.
            uc.RegisterType<Base.Modules.CommunicationModule.ViewModels.IAdminCommunicationListVM, AdminCommunicationListVM>();

            // Template-folder service and view-model for the admin template-folder tab.
            uc.RegisterType<ITemplateFolderServices, TemplateFolderServices>();
            uc.RegisterType<IAdminTemplateFolderVM, AdminTemplateFolderVM>();
            
            // Data
            uc.RegisterType<IAdminDataFacade, AdminDataFacade>();
            // Second mapping for the same interface, under the name
            // "AdminModule.AdministratorWorkspaceContext". Resolve<IAdminDataFacade>() gets the
            // unnamed mapping above, while resolving with that name gets this one. Both are
            // transient, so each call builds a fresh AdminDataFacade.
            uc.RegisterType<IAdminDataFacade, AdminDataFacade>(RegistrationNames.WorkspaceContext);
            // ContainerControlledLifetimeManager makes the container keep the first
            // AdministratorModuleServices it builds. It hands that same instance to every later
            // resolve of IAdministratorModuleServices from this container, so any state it holds
            // is shared by all callers.
            uc.RegisterType<IAdministratorModuleServices, AdministratorModuleServices>(new Unity.Lifetime.ContainerControlledLifetimeManager());
            // The interface is declared in an Impl namespace, so both sides are written with their
            // full names.
            uc.RegisterType<Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl.IExternalProviderCredentialVM, Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl.ExternalProviderCredentialVM>();

            uc.RegisterType<IAdminDocumentsTabVM, AdminDocumentsTabVM>();

            uc.RegisterType<IUserEditLinkControlVM, UserEditLinkControlVM>();

        }

        /// <summary>
        /// All four mappings are transient. Each Resolve of a list definition or manager builds its
        /// dependencies anew from these types.
        /// </summary>
        private static void SetupListDefinition(IUnityContainer uc)
        {
            //Register Interfaces
            uc.RegisterType<IAdminListDataSource, AdminListDataSource>();
            uc.RegisterType<IAdminListDefinitionManager, AdminListDefinitionManager>();
            uc.RegisterType<IAdminListDefinition, AdminListDefinition>();
            uc.RegisterType<IAdminListColumnChooserGroupDefinition, AdminListColumnChooserGroupDefinition>();   
        }
        #endregion Setup
        #endregion Internal Resources


        #region Constants and Enums

        public static class RegistrationNames
        {   
            /// <summary>
            /// This string is the actual registration name for the named IAdminDataFacade mapping.
            /// Resolving with any other text, such as "WorkspaceContext", does not reach it.
            /// </summary>
            public const string WorkspaceContext = "AdminModule.AdministratorWorkspaceContext";
        }

        #endregion Constants and Enums
    }
}
