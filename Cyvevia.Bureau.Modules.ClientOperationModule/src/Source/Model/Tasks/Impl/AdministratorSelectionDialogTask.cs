/*
 * Shows a modal dialog for picking the administrator of an operation. A new selection view model
 * is resolved from the configurator and filled from the current administrator key. It is shown in
 * a fixed 300 by 190 dialog that cannot be resized. Then the chosen key and the inheritance flag
 * are read back from it. Both out values are set whether the dialog is confirmed or cancelled, so
 * only the returned bool tells the caller whether to use them.
 */
using System.Windows;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientOperationModule.Properties;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Views;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks.Impl
{
    /// <summary>
    ///     The administrator dialog box implementation
    /// </summary>
    public class AdministratorSelectionDialogTask : IAdministratorSelectionDialogTask
    {
        /// <summary>
        ///     The Configurator
        /// </summary>
        private readonly ISetupConfigurator configurator;
        /// <summary>
        ///     The Constructor
        /// </summary>
        /// <param name="configurator"></param>
        public AdministratorSelectionDialogTask(ISetupConfigurator configurator)
        {            
            this.configurator = configurator;
        }
        /// <summary>
        ///     Popluates admins, creates a dialog and returns the result
        /// </summary>
        /// <param name="originalAdministratorFk"></param>
        /// <param name="newSelectedAdministratorFk"></param>
        /// <param name="bNeedInheritance"></param>
        /// <returns></returns>
        public bool Do(int originalAdministratorFk, out int newSelectedAdministratorFk, out bool bNeedInheritance)            
		{
            // A new view model is resolved on each call, so no earlier selection carries over.
            var administratorSelectionViewModel = configurator.Resolve<IAdminSelectionViewModel>();
            // The view model is filled before the dialog opens, so the original key shapes the
            // list the user first sees.
            administratorSelectionViewModel.PopulateAdmins(originalAdministratorFk);
            var dialogResult = ShowDialogDefault.ShowDialog<AdminTemplateSelectionView>(administratorSelectionViewModel,
                new DialogOptions
                {
                    DialogTitle = ResourcesClientOperation.Choose_Administrator_For_Operation,
                    AllowResize = false,
                    DialogSize = new Size(300, 190)
                });
            // These values are read after ShowDialog returns, so they hold what the user left
            // selected when the dialog closed.
            newSelectedAdministratorFk = administratorSelectionViewModel.SelectedAdministratorFk;
            bNeedInheritance = administratorSelectionViewModel.NeedsInheritanceB.Value;
            // The cast to bool turns the dialog result into the confirm or cancel answer.
            return (bool) dialogResult;
		}
    }
}
