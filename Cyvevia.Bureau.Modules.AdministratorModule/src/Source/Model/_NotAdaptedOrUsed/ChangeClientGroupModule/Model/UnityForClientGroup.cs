/*
 * Defines the Unity registrations for the client group change screen, mapping each view model,
 * editor, task and service interface to its implementation. The lambda passed to UnityManager
 * receives a container and only registers types; nothing is resolved here. No lifetime manager is
 * given, so under Unity's default each Resolve builds a new instance, which means every resolved
 * editor and task is separate and task constructors run again on each resolve.
 */
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Services;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Services.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks.Impl;
using Unity;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model
{
    public static class UnityForClientGroup
    {

        /// <summary>
        /// Mgr is a public, mutable static field holding the registration callback for this module.
        /// </summary>
        public static UnityManager Mgr = new UnityManager
            (
                container =>
                {
                    // View models.
                    container.RegisterType<IChangeClientGroupVM, ChangeClientGroupVM>();
                    container.RegisterType<ISelectedClientVM, SelectedClientVM>();
                    container.RegisterType<IEditorManagerVM, EditorManagerVM>();
                    container.RegisterType<IPersonEditorVM, PersonEditorVM>();
                    container.RegisterType<IPhysicalPersonEditorVM, PhysicalPersonEditorVM>();
                    container.RegisterType<IJointStockCompanyEditorVM, JointStockCompanyEditorVM>();
                    container.RegisterType<IJuridicalPersonEditorVM, JuridicalPersonEditorVM>();
                    container.RegisterType<INjReferenceComboEditorVM, NjReferenceComboEditorVM>();
                    container.RegisterType<ITaxOfficeEditorVM, TaxOfficeEditorVM>();
                    // Transient registration is what gives SynchronizeFieldsTask a distinct editor
                    // object for each database definition it resolves.
                    container.RegisterType<ICustomFieldEditorVM, CustomFieldEditorVM>();

                    // Tasks and services.
                    container.RegisterType<IOpenDialogTask, OpenDialogTask>();
                    container.RegisterType<ISelectedClientVMFactory, SelectedClientVMFactory>();
                    // Resolving this task runs its constructor, which resolves
                    // ISetupFieldEditorsTask and queries the database immediately; Unity supplies
                    // the IUnityContainer argument itself.
                    container.RegisterType<ISynchronizeFieldsTask, SynchronizeFieldsTask>();
                    container.RegisterType<IApplyChangesTask, ApplyChangesTask>();
                    // SynchronizeFieldsTask depends on this registration during its own
                    // construction, so the two must be registered in the same container.
                    container.RegisterType<ISetupFieldEditorsTask, SetupFieldEditorsTask>();
                    container.RegisterType<IGetAdminsToChangeTask, GetAdminsToChangeTask>();
                }
                );
    }
}
