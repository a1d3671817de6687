/*
 * The view model holds one assignment type in a bound property and turns its remove command into
 * RemoveEvent. The row removes nothing itself; the listening dialog view model decides whether the
 * type may go and then removes it.
 */
using System;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl
{
    /// <summary>One assignment type in the assignment-types dialog, with its remove button.</summary>
    public class AdminAssignmentsTypeRowViewModel : ViewModelBase, IAdminAssignmentsTypeRowViewModel
    {
        public AdminAssignmentsTypeRowViewModel(ISetupConfigurator configurator)
        {
            OperationAssignmentTypeObjectB = configurator.Create<OperationAssignmentType>();
            RemoveCommand = configurator.CreateCommand(RemoveExecute, RemoveCanExecute);
        }

        public event EventHandler<EventArgs> RemoveEvent;

        public IBoundProperty<OperationAssignmentType> OperationAssignmentTypeObjectB { get; set; }

        public ICommand RemoveCommand { get; set; }

        private void RemoveExecute()
        {
            RemoveEvent?.Invoke(this, EventArgs.Empty);
        }

        private bool RemoveCanExecute()
        {
            // Remove stays disabled while the bound property holds no type.
            return OperationAssignmentTypeObjectB.Value != null;
        }
    }
}
