/*
 * Declares the bindable state a user-values view model exposes to its view: server, username,
 * password, office choice, invoice number, time-registration file path, two visibility flags, two
 * fiscal-year types and a date-time format, plus two commands. Nearly every value is wrapped in a
 * bound property or collection.
 */
using System.Windows;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace TimeViewImporter.ViewModels
{
    public interface IUserValuesVm : IBaseVm
    {
        ICommand SelectTimeRegFileCommand { get; set; }

        ICommand GoToHealthCheckCommand { get; set; }

        IBoundProperty<Visibility> IsTimeRegFileVisibile { get; set; }

        IBoundProperty<Visibility> IsBureauVisibile { get; set; }

        /// <summary>
        /// The time limit is held as text, so an implementer must parse it.
        /// </summary>
        IBoundProperty<string> TimeViewOperationSynchTimeLimit { get; set; }

        IBoundProperty<string> ServerName { get; set; }

        IBoundProperty<string> Username { get; set; }

        IBoundProperty<string> Password { get; set; }

        IBoundProperty<Office> SelectedOffice { get; set; }

        IBoundProperty<string> InvoiceNumber { get; set; }

        IBoundCollection<Office> Offices { get; set; }

        /// <summary>
        /// Unlike its neighbours, this is a plain string rather than a bound property.
        /// </summary>
        string LoggedInUserGuid { get; set; }

        IBoundProperty<string> TimeRegFilePath { get; set; }

        IBoundProperty<FiscalYearType> SelectedVacationYearTypeB { get; set; }

        IBoundProperty<FiscalYearType> SelectedExtraLeaveYearTypeB { get; set; }

        IBoundProperty<DateTimeFormatSelector> SelectedDateTimeFormatB { get; set; }
    }
}
