/*
 * The static constructor builds the module's UnityManager and passes it Setup, which maps each
 * interface of the module to its implementation. Every mapping uses RegisterType with no lifetime
 * manager, so by Unity's default each Resolve returns a new instance. The registrations fall into
 * four groups: the module services object, the data facade and its services, the selection-dialog
 * tasks, and the view models.
 */
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientOperationModule.Data;
using Cyvevia.Bureau.Modules.ClientOperationModule.Setup.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl;
using Unity;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Setup
{
    /// <summary>
    /// The client-operation module's Unity registrations: what its classes resolve. Services of
    /// other modules (data, integration, documents, application) come from their own setups.
    /// </summary>
    public static class UnityForOperation
    {
        /// <summary>
        /// Assigned by the static constructor, which runs before the class is first used.
        /// </summary>
        public static UnityManager Mgr;

        static UnityForOperation()
        {
            // Setup is passed as a delegate rather than called here.
            Mgr = new UnityManager(Setup);
        }

        /// <summary>
        /// In Unity, registering the same interface again replaces the earlier mapping. Each
        /// interface appears once here, so the order of these lines does not change the result.
        /// </summary>
        private static void Setup(IUnityContainer uc)
        {
            uc.RegisterType<IClientOperationModuleServices, ClientOperationModuleServices>();

            // Data and services
            uc.RegisterType<IOperationDataFacade, OperationDataFacade>();
            uc.RegisterType<IAddOperationTypeService, AddOperationTypeService>();
            uc.RegisterType<IAddCheckPointTypeService, AddCheckPointTypeService>();
            uc.RegisterType<IDeleteOperationTypeService, DeleteOperationTypeService>();
            uc.RegisterType<IDeleteCheckPointTypeService, DeleteCheckPointTypeService>();
            uc.RegisterType<IGetCommandTypeDisplayNameService, GetCommandTypeDisplayNameService>();
            // This task sits in the services group, even though its namespace is that of the
            // operations control's tasks.
            uc.RegisterType<IEditCoWorkerOnOperationTask, EditCoWorkerOnOperationTask>();

            // Tasks
            uc.RegisterType<IAdministratorSelectionDialogTask, AdministratorSelectionDialogTask>();
            uc.RegisterType<ICoWorkerSelectionDialogTask, CoWorkerSelectionDialogTask>();
            uc.RegisterType<IGetUnselectablesTask, GetUnselectablesTask>();

            // View models
            uc.RegisterType<IAdminOperationTypesViewModel, AdminOperationTypesViewModel>();
            uc.RegisterType<IAdminCheckPointTypesViewModel, AdminCheckPointTypesViewModel>();
            uc.RegisterType<IAdminCheckPointTypesEditVM, AdminCheckPointTypesEditVM>();
            // The interface and class names differ in one letter; the mapping pairs them as
            // written.
            uc.RegisterType<IAdminAssignmentsTypesViewModel, AdminAssignmentTypesViewModel>();
            uc.RegisterType<IAdminAssignmentsTypeRowViewModel, AdminAssignmentsTypeRowViewModel>();
            uc.RegisterType<IAssignmentsViewModel, AssignmentsViewModel>();
            uc.RegisterType<IAssignmentRowViewModel, AssignmentRowViewModel>();
            uc.RegisterType<IAdminSelectionViewModel, AdminSelectionViewModel>();
            uc.RegisterType<ICoWorkerSelectionViewModel, CoWorkerSelectionViewModel>();
            uc.RegisterType<INjCommandSelectorViewModel, NjCommandSelectorViewModel>();
            uc.RegisterType<ICommandTypeSelectorVM, CommandTypeSelectorVM>();
            uc.RegisterType<INameDocumentTypeName, NameDocumentTypeName>();
            uc.RegisterType<IClientOperationsViewModel, ClientOperationsViewModel>();
            uc.RegisterType<IOperationsVM, OperationsVM>();
            // Row view models such as this one get a new instance for every Resolve, so each row
            // has its own object.
            uc.RegisterType<IOperationRowVM, OperationRowVM>();
        }
    }
}
