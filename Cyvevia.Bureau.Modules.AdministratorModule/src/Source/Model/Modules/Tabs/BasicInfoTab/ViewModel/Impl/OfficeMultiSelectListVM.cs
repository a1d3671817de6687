/*
 * Keeps a list of offices wrapped in selection items, and lets a dialog move offices between an
 * available list and a selected list and mark one selected office as main. The AllOfficies setter
 * builds the Officies array. MyOfficies, MainOffice and the commands then read and change the
 * IsSelected and IsMain flags on those same item objects, so AllOfficies must be set first. The
 * commands act on CurrentOffice and CurrentSelectedOffice and raise change notifications so bound
 * lists refresh. OK is enabled only once some selected office is main, and OK and Cancel store
 * true or false in ReturnedOnClose and raise CloseRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.Model;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl
{
    public sealed class OfficeMultiSelectListVM : ViewModelBase, IOfficeMultiSelectListVM, IOkCancelCommands, ICanRequestClose
    {
        public OfficeMultiSelectListVM(ISetupConfigurator configurator)
        {
            // CanSelect gates selection, while unselecting only needs an item to be current in the
            // selected list.
            SelectOfficeCommand = configurator.CreateCommand(SelectOffice, CanSelect);
            UnselectOfficeCommand = configurator.CreateCommand(UnselectOffice, () => CurrentSelectedOffice != null);
            OkCommand = configurator.CreateCommand(OkExecute, CanOkExecute);
            CancelCommand = configurator.CreateCommand(CancelExecute);
            SwitchMainOfficeCommand = configurator.CreateCommand(SwitchMainOffice);
        }


        #region public     properties

        /// <summary>
        /// Selection state lives on these items and not in separate lists, so every view of the
        /// offices derives from this one array.
        /// </summary>
        public IEnumerable<OfficeMultiSelectListItem> Officies { get; private set; }
        public OfficeMultiSelectListItem CurrentOffice { get; set; }

        /// <summary>
        /// Vybrané kanceláře
        /// </summary>
        public IEnumerable<OfficeMultiSelectListItem> SelectedOfficies
        {
            // Re-evaluated on each read, so it follows the current IsSelected flags, but bindings
            // only refresh when notification is raised by hand.
            get { return Officies.Where(x => x.IsSelected); }
        }

        public OfficeMultiSelectListItem CurrentSelectedOffice { get; set; }

        #endregion

        #region commands

        public ICommand SelectOfficeCommand { get; private set; }
        public ICommand UnselectOfficeCommand { get; private set; }
        public ICommand SwitchMainOfficeCommand { get; set; }

        #endregion

        #region operations

        private void SelectOffice()
        {
            CurrentOffice.IsSelected = true;
            // Both properties are raised because one flag change affects the full list and the
            // filtered selected view.
            RaisePropertyChanged(() => Officies);
            RaisePropertyChanged(() => SelectedOfficies);
        }

        private void UnselectOffice()
        {
            CurrentSelectedOffice.IsSelected = false;
            // Clearing IsMain keeps a main office selected; without it the MainOffice getter,
            // which ignores IsSelected, could return an unselected office.
            CurrentSelectedOffice.IsMain = false;
            RaisePropertyChanged(() => Officies);
            RaisePropertyChanged(() => SelectedOfficies);
        }

        /// <summary>
        /// Lze volat pouze pokud existuje aktuální kancelář, která  NENÍ vybraná, tzn. omezuje to
        /// pouze na zobrazení v ui při nevybrané kanceláři
        /// </summary>
        private bool CanSelect()
        {
            // The comparison is by item reference: if the current office is already selected, All
            // returns false and the command is disabled.
            return CurrentOffice != null && SelectedOfficies.All(x => x != CurrentOffice);
        }

        private void SwitchMainOffice()
        {
            foreach (var office in SelectedOfficies)
            {
                // Makes CurrentSelectedOffice the only main office among the selected ones; when
                // it is null, every selected office loses IsMain.
                office.IsMain = (office == CurrentSelectedOffice);
            }
            RaisePropertyChanged(() => SelectedOfficies);
        }

        #endregion

        #region Implementation of IOfficeMultiSelectListVM

        public IEnumerable<Office> AllOfficies
        {
            get { return Officies.Select(x => x.Office); }
            set
            {
                // Replaces every item, so earlier flags are discarded; ToArray fixes the items,
                // because a lazy Select would build fresh items on each enumeration and lose flag
                // changes.
                Officies = value.Select(x => new OfficeMultiSelectListItem(x)).ToArray();
            }
        }

        public IEnumerable<Office> MyOfficies
        {
            // ToArray takes a snapshot, so the returned sequence does not change with later edits.
            get { return SelectedOfficies.Select(x => x.Office).ToArray(); }
            set
            {
                foreach (var office in Officies)
                {
                    // Matching uses == on Office; every IsMain is reset here, so MainOffice has to
                    // be set after this setter.
                    office.IsSelected = value.Any(x => x == office.Office);
                    office.IsMain = false;
                }
            }
        }

        public Office MainOffice
        {
            get
            {
                // Returns null when no item is main, which also keeps OkCommand disabled.
                var office = Officies.FirstOrDefault(x => x.IsMain);
                return office == null ? null : office.Office;
            }
            set
            {
                foreach (var o in Officies)
                {
                    if (o.Office == value)
                    {
                        // Setting the main office also selects it; an office that is not in the
                        // list clears every IsMain flag and selects nothing.
                        o.IsSelected = true;
                        o.IsMain = true;
                    }
                    else
                    {
                        o.IsMain = false;
                    }
                }
            }
        }

        #endregion

        #region Implementation of IOkCancelCommands

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        #endregion
        #region Implementation of ICanRequestClose

        public Func<bool> CanBeClosed { get; set; }

        /// <summary>
        /// se provede pri uzavreni dialogu, ale pred 
        /// vystupem z metody ShowDialog()
        /// </summary>
        public Action PerformOnClose { get; set; }

        /// <summary>
        /// Co bude vraceno dialogem
        /// </summary>
        public object ReturnedOnClose { get; set; }

        public event EventHandler CloseRequest;

        private bool CanOkExecute()
        {
            // Needs at least one selected item flagged main: two selected offices with none marked
            // main keep OK disabled.
            return SelectedOfficies != null && SelectedOfficies.Any(x => x.IsMain);
        }
        
        public void OkExecute()
        {
            // True for OK and false for Cancel let the caller tell the two outcomes apart through
            // ReturnedOnClose.
            ReturnedOnClose = true;
            CloseDialog();
        }
        
        private void CancelExecute()
        {
            ReturnedOnClose = false;
            CloseDialog();
        }

        private void CloseDialog()
        {
            // With no subscriber, the close request is dropped.
            if (CloseRequest != null) CloseRequest(this, new EventArgs());
        }

        #endregion
    }
}
