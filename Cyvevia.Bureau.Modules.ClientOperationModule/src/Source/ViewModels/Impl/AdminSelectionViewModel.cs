/*
 * View model for a dialog that chooses an administrator, seeded from the active session and
 * optionally reloaded from the database. OK and Cancel both raise CloseRequest; only OK first sets
 * ReturnedOnClose to true, so the caller can tell which one closed the dialog. The constructor
 * fills the bound properties from IAppServices. PopulateAdmins can later replace the selection
 * with a stored person. SelectedAdministratorFk exposes the Id of whatever is selected at that
 * moment.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Linq.Expressions;
using Cyvevia.Bureau.Data.Contexts;
using System.Data.Entity;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Controls.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl
{
    public class AdminSelectionViewModel : ViewModelBase, IAdminSelectionViewModel, IOkCancelCommands, ICanRequestClose
    {
        private readonly ISetupConfigurator configurator;
        private Person client;
        public AdminSelectionViewModel(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // Starts false, so any close that does not go through OK reports false.
            this.ReturnedOnClose = false;

            this.CancelCommand = this.configurator.CreateCommand(this.OnCloseRequest, null);
            this.OkCommand = this.configurator.CreateCommand(() =>
                {
                    // The flag is set before the close request is raised, so handlers already see
                    // true.
                    this.ReturnedOnClose = true; this.OnCloseRequest();
                }, null);

            var dataContextService = configurator.Resolve<IAppServices>();
            this.LoggedInAdminOfficeIdB = configurator.Create<int>();
            this.LoggedInAdminIdB = configurator.Create<int?>();
            this.LoggedInAdminOfficeIdB.Value = dataContextService.ActiveAdministratorOfficeId.Value;
            this.LoggedInAdminIdB.Value = dataContextService.ActiveAdministratorId;    
            this.SelectedAdminB = this.configurator.Create<Person>();
            // Until PopulateAdmins runs, the selection is a bare Person that carries only the
            // logged-in user's Id, so SelectedAdministratorFk returns that user's Id.
            this.SelectedAdminB.Value = new Person();
            this.SelectedAdminB.Value.Id = dataContextService.LoggedInUserId;

            this.NeedsInheritanceB = this.configurator.Create<bool>(false);
            this.ActiveAdministrators = configurator.Resolve<INjComboVMFactory>().GetComboBoxVM(Cyvevia.Bureau.Data.Enums.ComboBoxType.ComboBoxAdministrator);
            this.Client = new Person();
        }

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public INjComboVM ActiveAdministrators { get; set; }
        public IBoundProperty<int?> LoggedInAdminIdB { get; set; }
        public IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }
        public IBoundProperty<Person> SelectedAdminB { get; set; }
        public IBoundProperty<bool> NeedsInheritanceB { get; set; }

        public Person Client
        {
            get
            {
                return this.client;
            }

            set 
            {
                this.client = value;
            }
        }        

        public int SelectedAdministratorFk
        {
            get
            {
                // If PopulateAdmins found no matching person, Value is null and this property
                // access throws.
                return this.SelectedAdminB.Value.Id;
            }
        }      

        public void PopulateAdmins(int originalAdministrator)
        {

            using (var dataContext = configurator.Resolve<IBureauDbContext>())
            {
                // FirstOrDefault yields null when no person has that Id, and the result replaces
                // the placeholder either way.
                this.SelectedAdminB.Value = dataContext.People.FirstOrDefault(x => x.Id == originalAdministrator);                
            }
        }

        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        private void OnCloseRequest()
        {
            // With no subscribers the request is silently dropped.
            if (this.CloseRequest != null)
            {
                this.CloseRequest(this, new EventArgs());
            }
        }
    }
}
