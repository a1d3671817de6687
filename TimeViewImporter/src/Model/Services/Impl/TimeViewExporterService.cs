/*
 * Opens a modal export-selection window for one admin, resolving its view model from the setup
 * configurator and copying the admin's id, signature and GUID into it before display.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Windows;
using TimeViewImporter.ViewModels;
using TimeViewImporter.Views;

namespace TimeViewImporter.Model.Services.Impl
{
    public class TimeViewExporterService: ITimeViewExporterService
    {
        private ISetupConfigurator configurator;
        public TimeViewExporterService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public void ShowTimeViewImporterWindow(Person loggedInAdmin)
        {
            Window window = new TimeViewExportSelectionView();
            var vM = configurator.Resolve<ITimeViewExportSelectionVm>();
            // A null admin throws here, before anything is shown.
            vM.LoggedInAdminIdB.Value = loggedInAdmin.Id;
            vM.LoggedInAdminSignatureB.Value = loggedInAdmin.Signature;
            vM.LoggedInAdminGuid = loggedInAdmin.GuidIdentifier;
            // Set before ShowDialog so the bindings already see the admin values; ShowDialog
            // blocks until the window closes.
            window.DataContext = vM;
            window.ShowDialog();
        }
    }
}
