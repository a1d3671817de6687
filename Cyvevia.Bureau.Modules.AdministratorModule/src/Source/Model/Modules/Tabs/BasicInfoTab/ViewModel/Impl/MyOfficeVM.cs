using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.Views;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl
{
    /// <summary>
    /// Shows an administrator's offices; the office dialog (OfficeMultiSelectListVM) chooses them,
    /// and its result is taken over only when it is closed with OK.
    /// </summary>
    public class MyOfficeVM : ViewModelBase, IMyOfficeVM
    {
        private readonly ISetupConfigurator configurator;
        private Office myMainOffice;
        private IEnumerable<Office> myOffices = new Office[0];
        private bool mainOfficeVisible = true;

        public MyOfficeVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            OpenOfficeListCommand = configurator.CreateCommand(OpenOfficeList);
        }

        public ICommand OpenOfficeListCommand { get; private set; }

        public bool IsDataChanged { get; set; }

        public Office MyMainOffice
        {
            get { return myMainOffice; }
            set
            {
                myMainOffice = value;
                RaisePropertyChanged("MyMainOffice");
            }
        }

        public IEnumerable<Office> MyOffices
        {
            get { return myOffices; }
            set
            {
                myOffices = value ?? new Office[0];
                RaisePropertyChanged("MyOffices");
            }
        }

        public bool MainOfficeVisible
        {
            get { return mainOfficeVisible; }
            set
            {
                mainOfficeVisible = value;
                RaisePropertyChanged("MainOfficeVisible");
            }
        }

        private void OpenOfficeList()
        {
            var dialog = new OfficeMultiSelectListVM(configurator);
            using (var facade = configurator.Resolve<IAdminDataFacade>())
            {
                dialog.AllOfficies = facade.GetOffices().ToList();
            }
            dialog.MyOfficies = dialog.AllOfficies.Where(x => MyOffices.Any(o => o.Id == x.Id)).ToList();
            dialog.MainOffice = MyMainOffice == null ? null : dialog.AllOfficies.FirstOrDefault(x => x.Id == MyMainOffice.Id);
            ShowDialogDefault.ShowDialog<MyOfficeListView>(dialog, new DialogOptions { DialogTitle = ResourcesAdministrator.Officies_Dialog_Title });
            if (!Equals(dialog.ReturnedOnClose, true)) return;
            IsDataChanged = true;
            MyOffices = dialog.MyOfficies.ToList();
            MyMainOffice = dialog.MainOffice;
        }
    }
}
