using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl
{
    /// <summary>
    /// Picks the person communications are copied or moved to: the people whose name, client
    /// number or SSN holds the filter text; OK (with a person chosen) closes with ReturnedOnClose true.
    /// </summary>
    public class PersonPickerVM : ViewModelBase, IOkCancelCommands, ICanRequestClose
    {
        private readonly List<Person> people;
        private string filter = string.Empty;
        private Person selectedPerson;

        public PersonPickerVM(ISetupConfigurator configurator, IEnumerable<Person> people)
        {
            this.people = people.ToList();
            OkCommand = configurator.CreateCommand(() => Close(true), () => SelectedPerson != null);
            CancelCommand = configurator.CreateCommand(() => Close(false));
            ReturnedOnClose = false;
        }

        public ICommand OkCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }
        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        public string Filter
        {
            get { return filter; }
            set
            {
                filter = value ?? string.Empty;
                RaisePropertyChanged("Filter");
                RaisePropertyChanged("People");
            }
        }

        public IEnumerable<Person> People
        {
            get
            {
                return people.Where(x => Matches(x.PersonFullNameWithCompanyFallback) || Matches(x.ClientNumber) || Matches(x.Ssn))
                    .OrderBy(x => x.PersonFullNameWithCompanyFallback).ToList();
            }
        }

        public Person SelectedPerson
        {
            get { return selectedPerson; }
            set
            {
                selectedPerson = value;
                RaisePropertyChanged("SelectedPerson");
            }
        }

        private bool Matches(string text)
        {
            return text != null && text.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        private void Close(bool ok)
        {
            ReturnedOnClose = ok;
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}
