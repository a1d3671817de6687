/*
 * Keeps two lists for a co-worker picking dialog: the chosen administrators and those still
 * available to add. PopulateAdmins must run first. It loads every administrator once into
 * allAdministrators, fills the chosen list from the given ids and builds the available list.
 * Adding and deleting move a Person between the two lists, and each change rebuilds the available
 * list through RefreshAvailable, so an administrator is not offered while chosen. OK sets
 * ReturnedOnClose to true before raising CloseRequest, Cancel raises it with ReturnedOnClose left
 * false, and the caller then reads SelectedAdministrators.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientOperationModule.Properties;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The co-worker dialog: the chosen co-workers (SelectableAdministratorList, each removable),
    /// and the active administrators that can still be added (not chosen and not unselectable).
    /// OK returns true in ReturnedOnClose; SelectedAdministrators are the chosen ids.
    /// </summary>
    public class CoWorkerSelectionViewModel : ViewModelBase, ICoWorkerSelectionViewModel
    {
        private readonly ISetupConfigurator configurator;
        private readonly IAdminDataFacade adminFacade;
        private readonly ObservableCollection<Person> selectableAdministratorList = new ObservableCollection<Person>();
        /// <summary>
        /// Ids that are never offered for adding; replaced on every PopulateAdmins and not null
        /// after it.
        /// </summary>
        private List<int> unSelectableAdministrators = new List<int>();
        /// <summary>
        /// Every administrator as loaded by the last PopulateAdmins; both lists are filtered from
        /// it, so it is empty until then.
        /// </summary>
        private List<Person> allAdministrators = new List<Person>();
        private string headerText;

        public CoWorkerSelectionViewModel(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            adminFacade = configurator.Resolve<IAdminDataFacade>();
            ReturnedOnClose = false;
            SelectedAdministratorB = configurator.Create<Person>();
            LoggedInAdminOfficeIdB = configurator.Create<int?>();
            LoggedInAdminOfficeIdB.Value = configurator.Resolve<IAppServices>().ActiveAdministratorOfficeId;
            AvailableAdministratorsB = configurator.Create<ObservableCollection<Person>>(new ObservableCollection<Person>());
            // Add can only run while an administrator is picked; AddCoWorkerExecute clears the
            // pick after adding, which disables it again.
            AddCoWorkerCommand = configurator.CreateCommand(AddCoWorkerExecute, () => SelectedAdministratorB.Value != null);
            DeleteCoWorkerCommand = configurator.CreateCommand<Person>(selectableAdministrator_DeleteCoWorkerEvent);
            OkCommand = configurator.CreateCommand(() =>
            {
                // Set before raising CloseRequest so whoever handles the close already sees the
                // true result.
                ReturnedOnClose = true;
                OnCloseRequest();
            });
            CancelCommand = configurator.CreateCommand(OnCloseRequest);
        }

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public ICommand AddCoWorkerCommand { get; set; }
        public ICommand DeleteCoWorkerCommand { get; set; }
        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        public IBoundProperty<Person> SelectedAdministratorB { get; set; }
        public IBoundProperty<int?> LoggedInAdminOfficeIdB { get; set; }

        /// <summary>The administrators that can be added.</summary>
        public IBoundProperty<ObservableCollection<Person>> AvailableAdministratorsB { get; set; }

        /// <summary>The chosen co-workers.</summary>
        public ObservableCollection<Person> SelectableAdministratorList => selectableAdministratorList;

        public string HeaderText
        {
            get { return headerText; }
            set
            {
                headerText = value;
                RaisePropertyChanged(() => HeaderText);
            }
        }

        /// <summary>
        /// Built anew on each read, in the chosen list's order; an empty list when nothing is
        /// chosen.
        /// </summary>
        public List<int> SelectedAdministrators => selectableAdministratorList.Select(x => x.Id).ToList();

        public void PopulateAdmins(List<int> selectedAdministrators, string newHeaderText)
        {
            PopulateAdmins(new List<int>(), selectedAdministrators, newHeaderText);
        }

        public void PopulateAdmins(List<int> unSelectableAdministrators, List<int> selectedAdministrators, string headerText)
        {
            this.unSelectableAdministrators = unSelectableAdministrators ?? new List<int>();
            HeaderText = string.Format(ResourcesClientOperation.Choose_Co_Worker_For_X, headerText);
            allAdministrators = adminFacade.GetAllAdmins().ToList();
            // Cleared rather than replaced, because the field is readonly and
            // SelectableAdministratorList always returns this same instance.
            selectableAdministratorList.Clear();
            // The chosen list follows the order of allAdministrators, not of the given ids; ids
            // with no matching administrator are dropped, and a null id list leaves nothing
            // chosen.
            foreach (var administrator in allAdministrators.Where(x => selectedAdministrators != null && selectedAdministrators.Contains(x.Id)))
            {
                selectableAdministratorList.Add(administrator);
            }
            RefreshAvailable();
        }

        private void RefreshAvailable()
        {
            // Example: with A active, B inactive, C active but unselectable and D active and
            // chosen, only A is offered; the result is sorted by AdministratorFullName and set as
            // a new collection.
            AvailableAdministratorsB.Value = new ObservableCollection<Person>(allAdministrators
                .Where(x => x.IsActiveAdministrator && !unSelectableAdministrators.Contains(x.Id) && !selectableAdministratorList.Contains(x))
                .OrderBy(x => x.AdministratorFullName));
        }

        private void AddCoWorkerExecute()
        {
            var administrator = SelectedAdministratorB.Value;
            // Repeats the filter of RefreshAvailable, so a stale pick cannot add an unselectable
            // or already chosen administrator.
            if (administrator != null && !unSelectableAdministrators.Contains(administrator.Id) && !selectableAdministratorList.Contains(administrator))
            {
                selectableAdministratorList.Add(administrator);
                SelectedAdministratorB.Value = null;
                RefreshAvailable();
            }
        }

        private void selectableAdministrator_DeleteCoWorkerEvent(Person administrator)
        {
            // Remove returns false for a person not in the chosen list, and then nothing is
            // rebuilt.
            if (administrator != null && selectableAdministratorList.Remove(administrator))
            {
                RefreshAvailable();
            }
        }

        private void OnCloseRequest()
        {
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}
