/*
 * Holds the form for the user values step. Depending on the export type it collects either bureau
 * connection data (server, credentials, office, invoice number, sync time limit, date format and
 * fiscal year types) or a time registration file path. The constructor loads defaults from a
 * stored setting, the office list and the fiscal year types from the database. The health check
 * command is enabled only when the fields that are visible pass validation. Running it sets
 * ProcessNext to true, and TimeViewExportSelectionVm picks that up through the flag's hook.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using TimeViewImporter.Properties;
using IImportVmDataContet = TimeViewImporter.ViewModels.IUserValuesVm;

namespace TimeViewImporter.ViewModels.Impl
{
    public class UserValuesVm : IImportVmDataContet
    {
        /// <summary>
        /// These are the display names of the four date format choices. Each choice's Value lists
        /// the patterns it accepts, from two-digit fields with a time down to one-digit date-only
        /// forms.
        /// </summary>
        private string[] dateTimeFormats = { "dd/MM/yyyy HH:mm", "yyyy-MM-dd HH:mm", "dd.MM.yyyy HH:mm", "MM/dd/yyyy HH:mm" };

        public UserValuesVm(ISetupConfigurator configurator)
        {
            SelectTimeRegFileCommand = configurator.CreateCommand(SelectTimeRegFile);
            ServerName = configurator.Create<string>();
            Username = configurator.Create<string>("timeviewadmin");
            Password = configurator.Create<string>("password");
            InvoiceNumber = configurator.Create<string>("1");
            SelectedOffice = configurator.Create<Office>();
            TimeRegFilePath = configurator.Create<string>();

            var settingDbFacade = configurator.Resolve<ISettingDbFacade>();
            var timeViewOperationSynchTimeLimit = settingDbFacade.Get(null, SettingKeys.TimeViewOperationSynchTimeLimit);
            // Falls back to "18" when the setting returns null.
            TimeViewOperationSynchTimeLimit = configurator.Create<string>(timeViewOperationSynchTimeLimit ?? 18.ToString());

            IsBureauVisibile = configurator.Create<Visibility>();
            IsTimeRegFileVisibile = configurator.Create<Visibility>();
            
            GoToHealthCheckCommand = configurator.CreateCommand(GoToHealthCheck, CanGoToHealthCheck);

            var adminFacade = configurator.Resolve<IAdminDataFacade>();
            var offices = adminFacade.GetOffices().ToList();
            Offices = configurator.CreateCollection(offices.ToArray());
            // This is null when there are no offices, and CanGoToHealthCheck then blocks bureau
            // mode.
            SelectedOffice.Value = offices.FirstOrDefault();

            DateTimeFormatSelectorsB = configurator.CreateCollection<DateTimeFormatSelector>();
            // For example, the first choice accepts both "05/03/2024 09:30" and "5/3/2024".
            DateTimeFormatSelectorsB.Value.Add(new DateTimeFormatSelector { Name = dateTimeFormats[0], Value = new[] { "dd/MM/yyyy HH:mm", "d/M/yyyy HH:mm", "dd/MM/yyyy H:mm", "d/M/yyyy H:mm", "dd/MM/yyyy", "d/M/yyyy" } });
            DateTimeFormatSelectorsB.Value.Add(new DateTimeFormatSelector { Name = dateTimeFormats[1], Value = new[] { "yyyy-MM-dd HH:mm", "yyyy-M-d HH:mm", "yyyy-MM-dd H:mm", "yyyy-M-d H:mm", "yyyy-MM-dd", "yyyy-M-d" } });
            DateTimeFormatSelectorsB.Value.Add(new DateTimeFormatSelector { Name = dateTimeFormats[2], Value = new[] { "dd.MM.yyyy HH:mm", "d.M.yyyy HH:mm", "dd.MM.yyyy H:mm", "d.M.yyyy H:mm", "dd.MM.yyyy", "d.M.yyyy" } });
            DateTimeFormatSelectorsB.Value.Add(new DateTimeFormatSelector { Name = dateTimeFormats[3], Value = new[] { "MM/dd/yyyy HH:mm", "M/d/yyyy HH:mm", "MM/dd/yyyy H:mm", "M/d/yyyy H:mm", "MM/dd/yyyy", "M/d/yyyy" } });

            SelectedDateTimeFormatB = configurator.Create<DateTimeFormatSelector>();
            // The first choice, "dd/MM/yyyy HH:mm", is the default.
            SelectedDateTimeFormatB.Value = DateTimeFormatSelectorsB.Value.First();

            FiscalYearTypesB = configurator.CreateCollection<FiscalYearType>();
            SelectedVacationYearTypeB = configurator.Create<FiscalYearType>();
            SelectedExtraLeaveYearTypeB = configurator.Create<FiscalYearType>();

            // The context is disposed once the year types are copied into the bound collection.
            using (var bureauDataContext = configurator.Resolve<IBureauDbContext>())
            {
                var yearTypes = bureauDataContext.FiscalYearTypes.ToList();
                foreach (var yearType in yearTypes)
                {
                    FiscalYearTypesB.Value.Add(yearType);
                }
            }
            // First requires at least one fiscal year type, and an empty table makes it throw.
            SelectedExtraLeaveYearTypeB.Value = FiscalYearTypesB.Value.First();
            SelectedVacationYearTypeB.Value = FiscalYearTypesB.Value.First();

            ProcessNext = configurator.Create<bool>();
            ProcessNext.Value = false;
        }

        /// <summary>
        /// In bureau mode every text field and an office must be set, and invoice number and time
        /// limit must parse as integers of at least 1, so "0" and "abc" both fail. In file mode
        /// only a path is needed. With neither section visible the command is always allowed.
        /// </summary>
        private bool CanGoToHealthCheck()
        {
            if (IsBureauVisibile.Value == Visibility.Visible)
            {
                int invoiceNumber;
                if (!Int32.TryParse(InvoiceNumber.Value, out invoiceNumber))
                {
                    return false;
                }
                int timeViewOperationSynchTimeLimit;
                if (!Int32.TryParse(TimeViewOperationSynchTimeLimit.Value, out timeViewOperationSynchTimeLimit))
                {
                    return false;
                }

                return !(string.IsNullOrEmpty(ServerName.Value)
                         || string.IsNullOrEmpty(Username.Value)
                         || string.IsNullOrEmpty(Password.Value)
                         || SelectedOffice.Value == null
                         || invoiceNumber < 1
                         || timeViewOperationSynchTimeLimit < 1);
            }
            if (IsTimeRegFileVisibile.Value == Visibility.Visible)
            {
                return !string.IsNullOrEmpty(TimeRegFilePath.Value);
            }
            return true;
        }

        /// <summary>
        /// Setting true here is the signal the wizard reacts to. The wizard sets it back to false
        /// when it returns to the first view.
        /// </summary>
        private void GoToHealthCheck()
        {
            ProcessNext.Value = true;
        }

        public IBoundProperty<DateTimeFormatSelector> SelectedDateTimeFormatB { get; set; }

        public IBoundCollection<DateTimeFormatSelector> DateTimeFormatSelectorsB { get; set; }

        public ICommand GoToHealthCheckCommand { get; set; }

        public IBoundProperty<Office> SelectedOffice { get; set; }

        public IBoundCollection<Office> Offices { get; set; }

        public string LoggedInUserGuid { get; set; }

        public IBoundCollection<FiscalYearType> FiscalYearTypesB { get; set; }

        public IBoundProperty<FiscalYearType> SelectedVacationYearTypeB { get; set; }

        public IBoundProperty<FiscalYearType> SelectedExtraLeaveYearTypeB { get; set; }

        public IBoundProperty<Visibility> IsBureauVisibile { get; set; }

        public IBoundProperty<Visibility> IsTimeRegFileVisibile { get; set; }

        public IBoundProperty<string> TimeViewOperationSynchTimeLimit { get; set; }

        public IBoundProperty<string> ServerName { get; set; }

        public IBoundProperty<string> Username { get; set; }

        public IBoundProperty<string> Password { get; set; }

        public IBoundProperty<string> InvoiceNumber { get; set; }

        public IBoundProperty<string> TimeRegFilePath { get; set; }

        /// <summary>
        /// Joins the two resource filters with "|". The path changes only when the dialog reports a
        /// chosen file, so cancelling keeps the previous path.
        /// </summary>
        private void SelectTimeRegFile()
        {
            string fileName;
            string filter = String.Format("{0}|{1}",
                ResourcesTimeViewImporter.OpenFileDialog_TimeReg_FileFilter,
                ResourcesTimeViewImporter.OpenFileDialog_Common_FileFilter);
            if (OpenSelectDialogHelper.OpenFileDialog(filter, out fileName))
            {
                TimeRegFilePath.Value = fileName;
            }
        }

        public IBoundProperty<bool> ProcessNext { get; set; }

        public ICommand SelectTimeRegFileCommand { get; set; }
    }
}
