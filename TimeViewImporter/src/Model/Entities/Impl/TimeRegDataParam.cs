/*
 * Carries the time registration file path, the chosen date format and the logged-in admin's id,
 * signature and guid, all filled from the user's view model by FillData; FillData does not set
 * TimebookReportedTimes.
 */
using System.Collections.Generic;
using TimeViewImporter.Model.Services.Impl;
using TimeViewImporter.ViewModels;

namespace TimeViewImporter.Model.Entities.Impl
{
    public class TimeRegDataParam : IDataParam
    {
        public string TimeRegFilePath { get; private set; }
        public int LoggedInAdminId { get; private set; }
        public string LoggedInAdminSignature { get; private set; }
        public string LoggedInAdminGuid { get; private set; }
        public string[] SelectedDateTimeFormat { get; set; }

        public List<TimeBookTime> TimebookReportedTimes { get; set; }        

        public void FillData(IUserValuesVm userValuesVm, int loggedInAdminId, string loggedInAdminSignature)
        {
            // A null view model returns at once, leaving every property unchanged, including the
            // admin id and signature passed in.
            if (userValuesVm == null)
            {
                return;
            }
            
            TimeRegFilePath = userValuesVm.TimeRegFilePath.Value;
            LoggedInAdminId = loggedInAdminId;
            LoggedInAdminSignature = loggedInAdminSignature;
            SelectedDateTimeFormat = userValuesVm.SelectedDateTimeFormatB.Value.Value;
            LoggedInAdminGuid = userValuesVm.LoggedInUserGuid;
        }
    }
}
