/*
 * Holds the values an import needs, copied by FillData from the user's view model together with
 * the logged-in admin's id. The invoice number and the sync time limit arrive as text and are
 * parsed to integers here.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using TimeViewImporter.ViewModels;

namespace TimeViewImporter.Model.Entities.Impl
{
    public class BureauDataParam : IDataParam
    {
        public string Servername { get; private set; }
        public string Username { get; private set; }
        public string Password { get; private set; }
        public int InvoiceNumber { get; private set; }
        public int OperationSynchTimeLimit { get; private set; }
        public Office SelectedOffice { get; private set; }
        public int LoggedinAdminId { get; private set; }
        public FiscalYearType VacationYearType { get; set; }
        public FiscalYearType ExtraLeaveYearType { get; set; }
        public void FillData(IUserValuesVm userValuesVm, int loggedinAdminId, string loggedInAdminSignature)
        {
            // A null view model returns at once, so every property keeps what it held before,
            // which is the default on a new instance.
            if (userValuesVm == null)
            {
                return;
            }

            Servername = userValuesVm.ServerName.Value;
            Username = userValuesVm.Username.Value;
            Password = userValuesVm.Password.Value;
            SelectedOffice = userValuesVm.SelectedOffice.Value;
            VacationYearType = userValuesVm.SelectedVacationYearTypeB.Value;
            ExtraLeaveYearType = userValuesVm.SelectedExtraLeaveYearTypeB.Value;
            int invoiceNumber;
            // TryParse leaves 0 when the text is not a whole number, so "12a", an empty string or
            // null gives InvoiceNumber 0 instead of an exception; the time limit below is parsed
            // the same way.
            int.TryParse(userValuesVm.InvoiceNumber.Value, out invoiceNumber);
            InvoiceNumber = invoiceNumber;
            
            int operationSynchTimeLimit;
            int.TryParse(userValuesVm.TimeViewOperationSynchTimeLimit.Value, out operationSynchTimeLimit);
            OperationSynchTimeLimit = operationSynchTimeLimit;

            LoggedinAdminId = loggedinAdminId;
        }
    }
}
