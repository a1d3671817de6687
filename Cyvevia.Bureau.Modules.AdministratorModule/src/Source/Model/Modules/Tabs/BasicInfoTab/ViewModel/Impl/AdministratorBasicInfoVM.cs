using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.AdministratorModule.Setup;
using Unity;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl
{
    /// <summary>
    /// Edits the administrator's basic fields. Choosing another office sets the administrator's
    /// office, and the office dialog his offices; it may be changed only with the change-office right.
    /// </summary>
    public class AdministratorBasicInfoVM : ViewModelBase, IAdministratorBasicInfoVM
    {
        private readonly IAdminDataFacade facade;
        private Person subject;
        private bool settingOffice;

        public AdministratorBasicInfoVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            OfficesB = configurator.Create(new ObservableCollection<Office>());
            SelectedOfficeB = configurator.Create<Office>();
            IsAuthorizedToChangeOfficeB = configurator.Create(
                appServices.CheckAuthorization(Constants.ConstantsForAdministratorModule.AuthChangeOffice));
            facade = configurator.Container.Resolve<IAdminDataFacade>(UnityForAdministrator.RegistrationNames.WorkspaceContext);
            MyOfficeListVM = configurator.Container.Resolve<MyOfficeVM>();
            MyOfficeListVM.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "MyMainOffice" && MyOfficeListVM.IsDataChanged)
                    SetSelectedOffice(OfficesB.Value.FirstOrDefault(x => MyOfficeListVM.MyMainOffice != null && x.Id == MyOfficeListVM.MyMainOffice.Id));
                if (e.PropertyName == "MyOffices" && MyOfficeListVM.IsDataChanged && Subject != null)
                {
                    Subject.Offices.Clear();
                    foreach (var office in OfficesB.Value.Where(x => MyOfficeListVM.MyOffices.Any(o => o.Id == x.Id)))
                        Subject.Offices.Add(office);
                }
            };
            // The combo has no empty entry: the null it writes when its list changes (another list, or
            // a shared view switched to another administrator's tab) is never the user's choice.
            SelectedOfficeB.Before = office => office == null && !settingOffice;
            SelectedOfficeB.After = office =>
            {
                if (Subject != null)
                {
                    // Another main office is one of his offices too.
                    if (office != null && Subject.OfficeFk != office.Id && !Subject.Offices.Any(x => x.Id == office.Id))
                        Subject.Offices.Add(office);
                    Subject.OfficeFk = office == null ? (int?)null : office.Id;
                    Subject.Office = office;
                }
            };
        }

        public IBoundProperty<ObservableCollection<Office>> OfficesB { get; private set; }

        public IBoundProperty<Office> SelectedOfficeB { get; private set; }

        public IBoundProperty<bool> IsAuthorizedToChangeOfficeB { get; private set; }

        /// <summary>The administrator's offices and main office, chosen in the office dialog.</summary>
        public MyOfficeVM MyOfficeListVM { get; private set; }

        public Person Subject
        {
            get { return subject; }
            set
            {
                // The offices of the facade's current context (Refresh(true) reloads it).
                OfficesB.Value = new ObservableCollection<Office>(facade.GetOffices());
                subject = value;
                SetSelectedOffice(subject == null ? null : OfficesB.Value.FirstOrDefault(x => x.Id == subject.OfficeFk));
                MyOfficeListVM.IsDataChanged = false;
                MyOfficeListVM.MyOffices = subject == null ? new Office[0] : OfficesB.Value.Where(x => x == SelectedOfficeB.Value || subject.Offices.Any(o => o.Id == x.Id)).ToList();
                MyOfficeListVM.MyMainOffice = SelectedOfficeB.Value;
                RaisePropertyChanged("Subject");
                RaisePropertyChanged("AllPropertiesValid");
            }
        }

        private void SetSelectedOffice(Office office)
        {
            settingOffice = true;
            SelectedOfficeB.Value = office;
            settingOffice = false;
        }

        public bool AllPropertiesValid
        {
            get { return Subject != null && Subject.IsValid() && !string.IsNullOrWhiteSpace(Subject.Signature); }
        }
    }
}
