/*
 * Copies tax office details picked in a dialog onto each person in a group update. The command
 * opens the application's tax office dialog on the local Client person. Decorate later copies
 * Address, Code, Name and PostalAddress from that Client's tax office onto the target person's tax
 * office, creating the target's record first if it has none.
 */
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;


namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Impl
{
    class TaxOfficeEditorVM : EditorVM, ITaxOfficeEditorVM
    {
        private readonly IEntityFactory entityFactory;
        private readonly IAppServices appServices;

        [SuppressMessage("ReSharper", "UseObjectOrCollectionInitializer")]
        public TaxOfficeEditorVM(ISetupConfigurator setupConfigurator)
        {
            appServices = setupConfigurator.Resolve<IAppServices>();

            // Client starts as a new Person so the dialog has an object to fill. Until the dialog
            // sets its TaxOffice, Decorate throws.
            Client = new Person();
            GetTaxOfficeCommand = setupConfigurator.CreateCommand(GetTaxOfficeCommandExecute);
            entityFactory = setupConfigurator.Resolve<IEntityFactory>();
        }


        private void GetTaxOfficeCommandExecute()
        {
            appServices.ShowTaxOfficeDialog(Client);
        }


        public ICommand GetTaxOfficeCommand { get; private set; }


        public Person Client { get; set; }


        public override void Decorate(Person person, bool isTestRun)
        {
            // Stops the decoration when no office has been picked, so no person receives empty tax
            // office data.
            if (Client.TaxOffice == null )
                throw new ApplicationException(ResourcesAdministrator.Information_About_Tax_Office_Could_Not_Be_Loaded);

            if (person.TaxOffice == null)
            {
                person.TaxOffice = entityFactory.Create<TaxOffice>();
                // The new tax office takes the person's Id as its own key.
                person.TaxOffice.Id = person.Id;
            }

            var taxOffice = person.TaxOffice;
            // Only these four fields are copied; the target tax office keeps its Id.
            taxOffice.Address = Client.TaxOffice.Address;
            taxOffice.Code = Client.TaxOffice.Code;
            taxOffice.Name = Client.TaxOffice.Name;
            taxOffice.PostalAddress = Client.TaxOffice.PostalAddress;
        }
    }
}
