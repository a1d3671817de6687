/*
 * Sets up this assembly's services: one static UnityManager built with a callback that maps each
 * interface to its implementation. None of the registrations gives a lifetime manager. Under
 * Unity's default, each Resolve therefore creates a new instance, and no service here is shared as
 * a singleton. Types that take IUnityContainer in their constructor get the container that
 * resolves them.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Unity;

namespace Cyvevia.Bureau.Base
{
    public static class UnityForBureauBase
    {
        /// <summary>
        /// As a static field, Mgr is created once, when the class is first used. The setup callback
        /// is handed to the manager only at that point.
        /// </summary>
        public static UnityManager Mgr = new UnityManager(container =>
        {
            // Each view model that resolves ISetupConfigurator gets its own SetupConfigurator,
            // built over the container that resolved it.
            container.RegisterType<ISetupConfigurator, SetupConfigurator>();
            container.RegisterType<Controls.ViewModels.INjComboVMFactory, Controls.ViewModels.Impl.NjComboVMFactory>();
            container.RegisterType<Tasks.IGetDefaultActivityPriorityTask, Tasks.Impl.GetDefaultActivityPriorityTask>();
            // This task has no constructor dependencies; its Do takes the registry tasks as
            // arguments instead of resolving them.
            container.RegisterType<Tasks.IReadBureauConfigFileTask, Tasks.Impl.ReadBureauConfigFileTask>();
            container.RegisterType<Modules.GuidModule.Services.IEntityGuidService, Modules.GuidModule.Services.Impl.EntityGuidService>();
            container.RegisterType<Modules.CacheModule.ViewModels.ICachedItemsControlVM, Modules.CacheModule.ViewModels.Impl.CachedItemsControlVM>();
            container.RegisterType<Modules.CacheModule.Model.IOperationAssignmentTypeCache, Modules.CacheModule.Model.Impl.OperationAssignmentTypeCache>();
            container.RegisterType<Services.GridLists.Services.ICustomFieldSqlBuilder, Services.GridLists.Services.Impl.CustomFieldSqlBuilder>();
            container.RegisterType<Services.GridLists.Services.IColumnSourceUpdater, Services.GridLists.Services.Impl.ColumnSourceUpdater>();
            container.RegisterType<Modules.PersonListManagerModule.ViewModels.IListManagerVM, Modules.PersonListManagerModule.ViewModels.Impl.ListManagerVM>();
            container.RegisterType<Tasks.IAskIfUserWantsToSaveTask, Tasks.Impl.AskIfUserWantsToSaveTask>();
            container.RegisterType<Tasks.IGetHashedStringTask, Tasks.Impl.GetHashedStringTask>();
            container.RegisterType<Modules.DocumentModule.Model.Tasks.IValidateFolderOrFileNameTask, Modules.DocumentModule.Model.Tasks.Impl.ValidateFolderOrFileNameTask>();
            // Because the registration is transient, each resolve gives a fresh result object, so
            // separate validations do not share one.
            container.RegisterType<Modules.DocumentModule.Model.Tasks.IValidateFolderOrFileNameResult, Modules.DocumentModule.Model.Tasks.Impl.ValidateFolderOrFileNameResult>();
            container.RegisterType<Modules.FolderTemplate.IConnectDocumentNodeToTemplateTask, Modules.FolderTemplate.Impl.ConnectDocumentNodeToTemplateTask>();
            container.RegisterType<Data.ListViewSettingWatcher.IListViewSettingWatcher, Data.ListViewSettingWatcher.Impl.ListViewSettingWatcher>();
            // Each resolve gives a view its own splitter heights, both starting at 1*.
            container.RegisterType<Services.Impl.ICollapsibleSplitterVM, Services.Impl.CollapsibleSplitterVM>();
            container.RegisterType<Modules.CommunicationModule.Model.ICommunicationHelper, Modules.CommunicationModule.Model.Impl.CommunicationHelper>();
            container.RegisterType<Modules.CommunicationModule.Model.ICommunicationHelperService, Modules.CommunicationModule.Model.Impl.CommunicationHelperService>();
            container.RegisterType<Modules.CommunicationModule.Model.Tasks.ISaveCommunicationGridStateTask, Modules.CommunicationModule.Model.Tasks.Impl.SaveCommunicationGridStateTask>();
            container.RegisterType<Modules.CommunicationModule.Model.Tasks.IShowOriginalEmailTask, Modules.CommunicationModule.Model.Tasks.Impl.ShowOriginalEmailTask>();
            container.RegisterType<Services.GridListsForSubjects.Helpers.Interfaces.ITagFilter, Services.GridListsForSubjects.Helpers.Impl.TagFilter>();
            container.RegisterType<Modules.CommunicationModule.ViewModels.ICommunicationDialogVM, Modules.CommunicationModule.ViewModels.Impl.CommunicationDialogVM>();
            container.RegisterType<Modules.CommunicationModule.ViewModels.IAddTagsDialogVM, Modules.CommunicationModule.ViewModels.Impl.AddTagsDialogVM>();
            container.RegisterType<Modules.CommunicationModule.Model.Tasks.ICopyOrMoveCommunicationTask, Modules.CommunicationModule.Model.Tasks.Impl.CopyOrMoveCommunicationTask>();
            container.RegisterType<Modules.DocumentModule.ViewModels.IDocumentManagerHelper, Modules.DocumentModule.ViewModels.Impl.DocumentManagerHelper>();
            container.RegisterType<Services.DuplicateFile.Services.IDuplicateFileService, Services.DuplicateFile.Services.Impl.DuplicateFileService>();
            container.RegisterType<Services.DuplicateFile.Services.IRenamedFilesDialogService, Services.DuplicateFile.Services.Impl.RenamedFilesDialogService>();
        });
    }
}
