using System.Collections.Generic;
using System.Windows;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Properties;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Views;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks.Impl
{
    /// <summary>
    /// The co-worker dialog box implementation
    /// </summary>
    public class CoWorkerSelectionDialogTask : ICoWorkerSelectionDialogTask
    {
        /// <summary>
        /// The Configurator
        /// </summary>
        private ISetupConfigurator configurator;
        /// <summary>
        /// The Constructor
        /// </summary>
        /// <param name="configurator"></param>
        public CoWorkerSelectionDialogTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }
        /// <summary>
        /// Resolves Services and converts selected objects of list (including administrators), 
        /// creates a dialog (with passed admins) and returns the result
        /// </summary>
        /// <param name="unSelectableAdministrators"></param>
        /// <param name="selectedAdministrators"></param>
        /// <param name="newSelectedAdministrators"></param>
        /// <param name="headerText"></param>
        /// <returns></returns>
        public bool Do(List<int> unSelectableAdministrators, List<int> selectedAdministrators, out List<int> newSelectedAdministrators, string headerText)
        {
            // Both overloads show the same title and a resizable 565 x 385 dialog; change them
            // together to keep the dialogs alike.
            var viewModel = configurator.Resolve<ICoWorkerSelectionViewModel>();
            // The view model is filled before the dialog opens; headerText goes to the view model,
            // while the title comes from resources.
            viewModel.PopulateAdmins(unSelectableAdministrators, selectedAdministrators, headerText);

            // show the dialog
            var dialogResult = ShowDialogDefault.ShowDialog<CoWorkerSelectionView>(viewModel, new DialogOptions
            {
                DialogTitle = ResourcesClientOperation.Co_Workers,
                AllowResize = true,
                DialogSize = new Size(565, 385),
            });

            // The selection is read even when the dialog is cancelled; callers should check the
            // returned flag before using it.
            newSelectedAdministrators = viewModel.SelectedAdministrators;
            // The cast throws if the dialog result is null.
            return (bool) dialogResult;
        }
        /// <summary>
        /// Resolves Services and converts selected objects of list (including administrators), 
        /// creates a dialog (with passed admins) and returns the result
        /// </summary>
        /// <param name="selectedAdministrators"></param>
        /// <param name="addedAdministrators"></param>
        /// <param name="headerText"></param>
        /// <returns></returns>
        public bool Do(List<int> selectedAdministrators, out List<int> addedAdministrators, string headerText)
        {
            var viewModel = configurator.Resolve<ICoWorkerSelectionViewModel>();
            // This overload passes no unselectable administrators, only the current selection.
            viewModel.PopulateAdmins(selectedAdministrators, headerText);

            // show the dialog
            var dialogResult = ShowDialogDefault.ShowDialog<CoWorkerSelectionView>(viewModel, new DialogOptions
            {
                DialogTitle = ResourcesClientOperation.Co_Workers,
                AllowResize = true,
                DialogSize = new Size(565, 385),
            });

            // The added list is read regardless of the result; use it only when true is returned.
            addedAdministrators = viewModel.SelectedAdministrators;
            return (bool) dialogResult;
        }
    }
}
