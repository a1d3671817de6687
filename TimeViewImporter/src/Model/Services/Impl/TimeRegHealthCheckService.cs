/*
 * Runs the pre-import checks for a time registration file and builds the HTML report shown to the
 * user. HealthCheck runs the checks in a fixed order and stops at the first one that fails:
 * database access, database version, a previous export recorded in settings, an exclusive open of
 * the file, the file contents, and the TimeView server. The file check splits the delimited rows
 * into TimeBookTime objects and resolves client and administrator guids through cached database
 * lookups. Rejected rows go into per-reason lists held in fields, and valid rows are merged per
 * administrator, client and day. The merged times are stored on the parameter object for the later
 * import.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Threading;
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using log4net;
using Microsoft.Practices.ObjectBuilder2;
using Unity;
using log4net.Repository.Hierarchy;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using TimeViewImporter.Model.Entities;
using TimeViewImporter.Model.Entities.Impl;
using TimeViewImporter.Properties;
using Cyvevia.Base.Services;

namespace TimeViewImporter.Model.Services.Impl
{
    /// <summary>
    /// Holds per-run state in fields, so one instance should run one HealthCheck at a time. The
    /// reject lists, caches and delimiter are shared between the parsing, lookup and
    /// report-building methods.
    /// </summary>
    public class TimeRegHealthCheckService : ITimeRegHealthCheckService
    {
        /// <summary>
        /// Zero-based column positions in each split data row, from 0 (work date) to 14 (billable
        /// flag). A row shorter than a position leaves that property unset instead of throwing.
        /// </summary>
        private const int indexOfDate = 0;
        private const int indexOfRegistrationDate = 1;

        private const int indexOfClientNumber = 2;
        private const int indexOfClientName = 3;

        private const int indexOfAdminSignature = 4;

        private const int indexOfTimeFrom = 5;
        private const int indexOfTimeTo = 6;
        private const int indexOfBillableHours = 7;

        private const int indexOfInvoiceNumber = 8;
        private const int indexOfInvoiceDate = 9;

        private const int indexOfCompanyNumber = 10;
        private const int indexOfOrgNr = 11;
        private const int indexOfCompanyName = 12;

        private const int indexOfCostPrice = 13;
        private const int indexOfIsBillable = 14;

        private readonly log4net.ILog log = LogManager.GetLogger(typeof(Logger));
        /// <summary>
        /// Unlike the three TimeBookTime lists, these two lists are created once per instance and
        /// are not reset by HealthCheck. Their entries stay in place if the same instance checks a
        /// file again.
        /// </summary>
        private readonly List<string> missingAdministratorsInBureau = new List<string>();
        private readonly List<string> invalidRows = new List<string>();

        private readonly IUnityContainer container;
        private readonly IHealthCheckBaseService healthCheckBaseService;
        private IExternalGuidService externalGuidService;
        private IAdminDbFacade adminDbFacade;
        private IClientDbFacade clientDbFacade;
        /// <summary>
        /// Date formats chosen by the user. They are set at the start of each HealthCheck and used
        /// to parse the date, registration date and invoice date columns.
        /// </summary>
        private string[] selectedDateTimeFormate;

        /// <summary>
        /// Cache from administrator signature to guid. It is rebuilt for each file check, so a
        /// signature is looked up in the database at most once per file.
        /// </summary>
        private IDictionary<string, string> adminDictionary;
        private string loggedInAdminGuid;
        /// <summary>
        /// Cache from client number and organisation number to client guid, kept for the life of
        /// the instance. Only clients found in the database are added.
        /// </summary>
        private IDictionary<SlimPerson, string> clientDictionary;


        /// <summary>
        /// The three reject lists are filled by ValidateTimeBokTime while rows are parsed, then
        /// read when the report is built. A row lands in at most one of them.
        /// </summary>
        private List<TimeBookTime> inValidTimebookReportedTimes;
        private List<TimeBookTime> oldTimebookReportedTimes;
        private List<TimeBookTime> notBillableReportedTimes;

        private DateTime importTimesFromDate;
        /// <summary>
        /// Set by GetParsedData from the header row, and reused when an invalid row is joined back
        /// into text for the report.
        /// </summary>
        private char rowStringDelimiter;

        /// <summary>
        /// Resolves its collaborators from the Unity container once. The database context is
        /// resolved separately for each file check.
        /// </summary>
        public TimeRegHealthCheckService(IUnityContainer container)
        {
            this.container = container;
            healthCheckBaseService = this.container.Resolve<IHealthCheckBaseService>();
            externalGuidService = container.Resolve<IExternalGuidService>();
            adminDbFacade = container.Resolve<IAdminDbFacade>();

            //clients will be even more than users... let's cache them in a dictionary
            clientDictionary = new Dictionary<SlimPerson, string>();
            clientDbFacade = container.Resolve<IClientDbFacade>();

            // lets import the times belonging to the current, or previous year
            // Timebook times import should function without much user interaction, 
            // therefore we will allow the import of this set.
            importTimesFromDate = new DateTime(DateTime.Now.Year - 1, 1, 1);

        }

        /// <summary>
        /// Returns true only when every check passes. reportHtml collects the HTML of each check
        /// that ran. warningResultHtml is filled only when the file check passes but still asks for
        /// a warning.
        /// </summary>
        public bool HealthCheck(IDataParam param, out string reportHtml, out bool isShowWarningResult, out string warningResultHtml)
        {
            // A parameter of any other IDataParam type makes this cast throw InvalidCastException.
            var healthCheckParam = (TimeRegDataParam)param;
            var timeBookFilePath = healthCheckParam.TimeRegFilePath;
            var loggedInAdministratorSignature = healthCheckParam.LoggedInAdminSignature;

            selectedDateTimeFormate = healthCheckParam.SelectedDateTimeFormat;

            // These lists are new on every call, so the report lists only rows from this file.
            inValidTimebookReportedTimes = new List<TimeBookTime>();
            oldTimebookReportedTimes = new List<TimeBookTime>();
            notBillableReportedTimes = new List<TimeBookTime>();

            reportHtml = string.Empty;
            isShowWarningResult = false;
            warningResultHtml = string.Empty;

            // Check database connection
            string checkResult;
            bool checkDbIsAccessibleResult = healthCheckBaseService.CheckDataBaseAccessibility(out checkResult);
            reportHtml += checkResult;
            if (!checkDbIsAccessibleResult)
            {
                // Database connection test fails
                return false;
            }

            // Check DB version
            bool checkDbVersionResult = healthCheckBaseService.CheckDbVersion(out checkResult);
            reportHtml += checkResult;
            if (!checkDbVersionResult)
            {
                return false;
            }

            // check if the TimeReg is already exported before
            bool isTimeRegExportedBefore = CheckIfExportOfTimeRegistrationIsExecutedBefore(out checkResult);
            reportHtml += checkResult;
            if (isTimeRegExportedBefore)
            {
                return false;
            }


            // Check if it is possible to open file
            bool fileCannotBeOpened = CheckIfFileIsOpen(timeBookFilePath, out checkResult);
            reportHtml += checkResult;
            if (fileCannotBeOpened)
            {
                return false;
            }

            var showWarningMessageResult = false;
            // Check TimeRegFile
            bool checkFileResult = CheckTimeRegFile(timeBookFilePath, healthCheckParam, out checkResult, out showWarningMessageResult);
            if (!checkFileResult)
            {
                reportHtml += checkResult;
                return false;
            }

            if (showWarningMessageResult)
            {
                isShowWarningResult = true;
                warningResultHtml = warningResultHtml + checkResult;
            }

            // Check TimeView server availability
            bool checkTimeViewServerResult = CheckTimeViewServerAvailability(loggedInAdministratorSignature, out checkResult);
            reportHtml += checkResult;
            if (!checkTimeViewServerResult)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Parses the file, converts and filters the rows, then appends one HTML section per kind
        /// of finding to message. result becomes false on any finding except non-billable times,
        /// which only set the warning flag. Any exception, including one from reading the file,
        /// produces the generic failure text and false.
        /// </summary>
        private bool CheckTimeRegFile(string timeBookFilePath, TimeRegDataParam healthCheckParam, out string message, out bool resultShowWarningMessage)
        {
            message = string.Empty;
            resultShowWarningMessage = false;
            var result = true;
            try
            {
                var loggedInAdminId = healthCheckParam.LoggedInAdminId;
                // A fresh administrator cache per file, so signatures that are activated or
                // deactivated between runs are looked up again.
                adminDictionary = new Dictionary<string, string>();

                List<TimeBookTime> timeBookTimes = new List<TimeBookTime>();

                List<string[]> rows = GetParsedData(timeBookFilePath);
                // Must run before GetTimeBookTimes, because GetAdminGuid uses this guid for any
                // signature with no active administrator.
                loggedInAdminGuid = externalGuidService.FindGuid(ExternalGuidTypeEnum.Person, loggedInAdminId);

                // The context is disposed when this block ends. All client and administrator
                // lookups made during row conversion use it.
                using (var bureauContext = container.Resolve<IBureauDbContext>())
                {
                    timeBookTimes = GetTimeBookTimes(bureauContext, rows);

                    //Lista med tider i filen
                    if (!timeBookTimes.Any())
                    {
                        resultShowWarningMessage = true;
                        result = false;
                        message += string.Format("<br><b>{0} </b><br>", ResourcesTimeViewImporter.There_Are_No_Times_In_The_File_To_Import);
                        message += "<br>";
                    }

                    if (missingAdministratorsInBureau.Any())
                    {
                        resultShowWarningMessage = true;
                        result = false;
                        message += string.Format("<br><b>{0}</b><br>", ResourcesTimeViewImporter.Missing_Or_Inactive_Administrator);
                        message +=
                            string.Format(
                                ResourcesTimeViewImporter.If_Administrator_Ismissing_Or_Inactive_Will_Assign_To_Loggedin_Administrator,
                                missingAdministratorsInBureau.Count()) + "<br>";

                        // Appends each missing signature followed by a semicolon, so two
                        // signatures give a line of the form "AB;CD;".
                        message = missingAdministratorsInBureau.Aggregate(message, (current, missingAdmin) => current + (missingAdmin + ";"));
                        message += "<br>";
                    }

                    if (oldTimebookReportedTimes.Any())
                    {
                        resultShowWarningMessage = true;
                        result = false;
                        var oldTimebookReportedtimesMsg = string.Empty;
                        // Lista med tider som är äldre än senaste året
                        oldTimebookReportedtimesMsg += string.Format("<br><b>{0}</b><br>", string.Format(ResourcesTimeViewImporter.Cannot_Import_Times_Beacause_Times_Are_Older_Than, oldTimebookReportedTimes.Count(), importTimesFromDate.ToShortDateString()));

                        oldTimebookReportedtimesMsg += string.Format("<b>{0}, {1},{2} </b><br>", ResourcesTimeViewImporter.Client_Number, ResourcesTimeViewImporter.Invoice_Number, ResourcesTimeViewImporter.Registration_Date);

                        // One line per rejected row, showing client number, invoice number and
                        // registration date in the column order of the header above.
                        foreach (var timeBookTime in oldTimebookReportedTimes)
                        {
                            oldTimebookReportedtimesMsg += string.Format("{0}, {1}, {2} <br>",
                                timeBookTime.ClientNumber, timeBookTime.InvoiceNumber, timeBookTime.RegistrationDate);
                        }
                        message += oldTimebookReportedtimesMsg;


                    }

                    // Non-billable times are reported but leave result unchanged. This is the only
                    // finding that can produce a warning while the check still passes.
                    if (notBillableReportedTimes.Any())
                    {
                        resultShowWarningMessage = true;
                        var billableReportedtimesMsg = string.Empty;

                        // Groups the rejected times by company name, so the report shows one line
                        // per company with its row count. Rows with no company name are grouped
                        // under a null key and printed with an empty name.
                        var notBillableTimesPerClient = from x in notBillableReportedTimes
                                                        group x by x.CompanyName;
                        billableReportedtimesMsg += string.Format("<br><b>{0}</b><br>", string.Format(ResourcesTimeViewImporter.Cannot_Import_Times_Beacause_Times_Are_Not_Billable, notBillableReportedTimes.Count(), importTimesFromDate.ToShortDateString()));

                        foreach (var notBillableGroup in notBillableTimesPerClient)
                        {
                            var temp = string.Empty;
                            if (notBillableGroup.Key != null)
                                    {
                                temp = notBillableGroup.Key;
                            }
                            billableReportedtimesMsg += string.Format("<b>{0}  --  {1}</b><br>",
                                temp, notBillableGroup.Count());
                        }
                        message += billableReportedtimesMsg;
                    }

                    // Lista med klienter som inte finns i Bureau،
                    if (inValidTimebookReportedTimes.Any())
                    {
                        resultShowWarningMessage = true;
                        result = false;
                        // ValidateTimeBokTime adds a time here when its client guid is empty or
                        // its client is not time tracked. The two queries split on that condition,
                        // so each rejected time appears in exactly one of them.
                        var invalidTimeBookTimesWhenClientIsMissingInBureau = inValidTimebookReportedTimes.Where(x => string.IsNullOrEmpty(x.ClientGuid)).OrderBy(x => x.ClientNumber);
                        var invalidTimeBookTimesWhenClientIsNotTimeTrackedInBureau = inValidTimebookReportedTimes.Where(x => !string.IsNullOrEmpty(x.ClientGuid) & !x.IsClientIsTimeTracked).OrderBy(x => x.ClientNumber);
                        var missingClients = new List<SlimPerson>();
                        var notTimetrackedClients = new List<SlimPerson>();

                        var invalidTimebookTimesMsgWhenClientIsMissing = string.Empty;
                        var invalidTimebookTimesMsgWhenClientIsNotTimeTracked = string.Empty;

                        invalidTimebookTimesMsgWhenClientIsMissing += string.Format("<br><b>{0}</b><br>", string.Format(ResourcesTimeViewImporter.Cannot_Import_Times_Because_Of_Clients_Missing_In_Bureau, invalidTimeBookTimesWhenClientIsMissingInBureau.Count()));

                        invalidTimebookTimesMsgWhenClientIsMissing += string.Format("<b>{0}, {1},{2} </b><br>", ResourcesTimeViewImporter.Client_Number, ResourcesTimeViewImporter.Invoice_Number, ResourcesTimeViewImporter.Registration_Date);

                        foreach (var invalidTimeBookTime in invalidTimeBookTimesWhenClientIsMissingInBureau)
                        {
                            missingClients.Add(new SlimPerson { ClientNumber = invalidTimeBookTime.ClientNumber, SSN = invalidTimeBookTime.OrgNr });
                                    
                            invalidTimebookTimesMsgWhenClientIsMissing += string.Format("{0}, {1}, {2} <br>",
                                invalidTimeBookTime.ClientNumber, invalidTimeBookTime.InvoiceNumber, invalidTimeBookTime.RegistrationDate);
                        }

                        invalidTimebookTimesMsgWhenClientIsNotTimeTracked += string.Format("<br><b>{0}</b><br>", string.Format(ResourcesTimeViewImporter.Cannot_Import_Times_Because_Of_Clients_Are_Not_Timetracked_In_Bureau, invalidTimeBookTimesWhenClientIsNotTimeTrackedInBureau.Count()));
                        invalidTimebookTimesMsgWhenClientIsNotTimeTracked += string.Format("<b>{0}, {1},{2} </b><br>", ResourcesTimeViewImporter.Client_Number, ResourcesTimeViewImporter.Invoice_Number, ResourcesTimeViewImporter.Registration_Date);

                        foreach (var invalidTimeBookTime in invalidTimeBookTimesWhenClientIsNotTimeTrackedInBureau)
                        {
                            notTimetrackedClients.Add(new SlimPerson { ClientNumber = invalidTimeBookTime.ClientNumber, SSN = invalidTimeBookTime.OrgNr });

                            invalidTimebookTimesMsgWhenClientIsNotTimeTracked += string.Format("{0}, {1}, {2} <br>",
                                invalidTimeBookTime.ClientNumber, invalidTimeBookTime.InvoiceNumber, invalidTimeBookTime.RegistrationDate);
                        }

                        // A section and its header are appended only when that group has entries.
                        if (invalidTimeBookTimesWhenClientIsMissingInBureau.Any())
                        {
                            message += invalidTimebookTimesMsgWhenClientIsMissing;
                        }
                        if (invalidTimeBookTimesWhenClientIsNotTimeTrackedInBureau.Any())
                        {
                            message += invalidTimebookTimesMsgWhenClientIsNotTimeTracked;
                        }
                    }

                    // Rows whose conversion threw appear here as the delimiter-joined fields,
                    // after NULL markers were removed, so the text can differ from the file.
                    if (invalidRows.Any())
                    {
                        resultShowWarningMessage = true;
                        result = false;
                        var invalidRowsMsg = string.Format("<br><b>{0}</b><br>",
                            string.Format(ResourcesTimeViewImporter.Cannot_Import_Rows_Because_They_Are_Invalid, invalidRows.Count));
                        invalidRows.ForEach(x => { invalidRowsMsg += string.Format("{0}<br>", x); }
                        );
                        message += invalidRowsMsg;
                    }
                    // add the time book times to the healthCheckParam for future use
                    healthCheckParam.TimebookReportedTimes = timeBookTimes;

                }
            }
            catch (Exception ex)
            {
                message += HandleException(ResourcesTimeViewImporter.Health_Check_Result_Fail, ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// The proxy is set up for the given administrator before the shared availability check
        /// runs. Any exception becomes the connection-failure text and a false result.
        /// </summary>
        private bool CheckTimeViewServerAvailability(string username, out string message)
        {
            message = null;
            try
            {
                ITimeViewIntegrationProxy proxy = container.Resolve<ITimeViewIntegrationProxy>();
                proxy.InitServiceClientForAdmin(username);
                return healthCheckBaseService.CheckTimeViewServerAvailability(proxy, out message);
            }
            catch (Exception ex)
            {
                // message may still be null here; appending to null with += yields just the new
                // text.
                message += HandleException(ResourcesTimeViewImporter.Health_Check_Report_Cannot_Connect_To_TimeView_Server, ex);
            }

            return false;
        }

        private bool CheckIfExportOfTimeRegistrationIsExecutedBefore(out string reportHtml)
        {
            reportHtml = null;
            var iSettingDbFacade = container.Resolve<ISettingDbFacade>();
            // The setting is read without a context argument. Any non-empty value counts as a
            // previous export, whatever date it holds.
            var timeRegExportDate = iSettingDbFacade.Get(null, SettingKeys.TimeRegExportDate);
            if (!string.IsNullOrEmpty(timeRegExportDate))
            {
                reportHtml += string.Format("<br><b>{0}</b><br>", ResourcesTimeViewImporter.Health_Check_Report_Not_Able_To_Make_Second_TimeReg_Export);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when the file cannot be opened, which is the reverse of most other checks.
        /// FileShare.None makes the open fail while any other handle to the file exists, and a
        /// missing path fails the same way.
        /// </summary>
        private bool CheckIfFileIsOpen(string filePath, out string reportHtml)
        {
            FileStream stream = null;
            reportHtml = null;
            try
            {
                stream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.None);
                stream.Close();
            }
            catch (Exception ex)
            {
                reportHtml += string.Format("<br><b>{0}</b><br>", string.Format(ResourcesTimeViewImporter.Health_Check_Report_Cannot_Open_File, filePath));
                reportHtml += string.Format("{0}<br>", ResourcesTimeViewImporter.See_Log_For_More_Information);
                log.Error(HtmlToText(string.Format("{0}\n{1}", string.Format(ResourcesTimeViewImporter.Health_Check_Report_Cannot_Open_File, filePath), ExceptionHelper.GetExceptionInformation(ex, true))));
                return true;
            }
            finally
            {
                // Runs after the Close in the try as well; closing an already closed FileStream
                // does nothing.
                if (stream != null)
                {
                    stream.Close();
                }
            }
            return false;
        }

        /// <summary>
        /// Returns HTML for the report and logs the same text as plain lines together with the
        /// exception details.
        /// </summary>
        private string HandleException(string message, Exception ex)
        {
            var checkResultMessage = string.Format("<br><b>{0}</b><br>", message);
            checkResultMessage += string.Format("{0}<br>", ResourcesTimeViewImporter.See_Log_For_More_Information);

            log.Error(HtmlToText(string.Format("{0}\n{1}", message.Replace("<br>", Environment.NewLine), ExceptionHelper.GetExceptionInformation(ex, true))));
            return checkResultMessage;
        }
        /// <summary>
        /// Delimiter for the timebook file is either ';' or ','.
        /// There is no reference column to check for which it is, so this instead basically counts the delimiters in the first row, assuming it is all
        /// column headers, and takes the one with most occurrences to be the right one.
        /// </summary>
        private char GetDelimiter(string path)
        {
            // Defaults to a comma, which is kept for an empty file, an empty first line, or a tie.
            // For example, a header with four semicolons and one comma gives ';'.
            var delimiter = ',';
            var fileContent = File.ReadLines(path).ToList();
            if (fileContent.Any())
            {
                var firstRow = fileContent.First();
                if (!string.IsNullOrEmpty(firstRow))
                {
                    var commas = firstRow.Count(x => x == ',');
                    var semicolons = firstRow.Count(x => x == ';');
                    if (semicolons > commas)
                    {
                        delimiter = ';';
                    }
                }
            }
            return delimiter;
        }

        /// <summary>
        /// Returns one string array per data row. The first line is treated as the header and
        /// skipped, and reading stops at the first empty line or at end of file.
        /// </summary>
        private List<string[]> GetParsedData(string path)
        {
            var rows = new List<string[]>();
            try
            {
                rowStringDelimiter = GetDelimiter(path);

                // The file is decoded as ISO-8859-1, so each byte maps to exactly one character.
                using (var file = new StreamReader(path, Encoding.GetEncoding("iso-8859-1")))
                {
                    string line;
                    var counter = 0;

                    // read until EOF or empty line
                    while (!string.IsNullOrEmpty(line = file.ReadLine()))
                    {
                        if (counter > 0)
                        {
                            // Every occurrence of the text NULL is removed, including inside
                            // longer values, before splitting. The split has no quote handling, so
                            // a delimiter inside a value shifts all later columns.
                            string[] arrayRow = line.Replace("NULL", string.Empty).Split((rowStringDelimiter));
                            rows.Add(arrayRow);
                        }
                        counter = counter + 1;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return rows;
        }

        /// <summary>
        /// Converts each row, resolves its guids, validates it, and merges valid rows that share
        /// administrator, client name, day, holding number and invoiced state. A row that throws
        /// anywhere in this process is recorded in invalidRows, and the loop moves on.
        /// </summary>
        private List<TimeBookTime> GetTimeBookTimes(IBureauDbContext context, IEnumerable<string[]> rows)
        {
            var timeBookTimes = new List<TimeBookTime>();
            // TimeFrom and TimeTo accept both two-digit and one-digit hours, such as 08:30 and
            // 8:30.
            string[] useTimeFormats = { "HH:mm", "H:mm" };

            foreach (var row in rows)
            {
                UIHelper.AllowUIToUpdate();
                try
                {
                    var timebookTime = new TimeBookTime();

                    if (row.Length > indexOfDate)
                    {
                        timebookTime.Date = DateTimeHelper.GetDateTime(row[indexOfDate], selectedDateTimeFormate);
                    }
                    if (row.Length > indexOfRegistrationDate)
                    {
                        timebookTime.RegistrationDate = DateTimeHelper.GetDateTime(row[indexOfRegistrationDate], selectedDateTimeFormate);
                    }
                    if (row.Length > indexOfClientNumber && !String.IsNullOrEmpty(row[indexOfClientNumber]))
                    {
                        timebookTime.ClientNumber = row[indexOfClientNumber];
                    }
                    if (row.Length > indexOfClientName && !String.IsNullOrEmpty(row[indexOfClientName]))
                    {
                        timebookTime.ClientName = row[indexOfClientName];
                    }

                    UIHelper.AllowUIToUpdate();
                    if (row.Length > indexOfAdminSignature && !String.IsNullOrEmpty(row[indexOfAdminSignature]))
                    {
                        timebookTime.AdministratorSignature = row[indexOfAdminSignature];
                    }

                    if (row.Length > indexOfTimeFrom && !String.IsNullOrEmpty(row[indexOfTimeFrom]))
                    {
                        timebookTime.TimeFrom = DateTimeHelper.GetDateTime(row[indexOfTimeFrom], useTimeFormats);
                    }

                    if (row.Length > indexOfTimeTo && !String.IsNullOrEmpty(row[indexOfTimeTo]))
                    {
                        timebookTime.TimeTo = DateTimeHelper.GetDateTime(row[indexOfTimeTo], useTimeFormats);
                    }

                    if (row.Length > indexOfBillableHours && !String.IsNullOrEmpty(row[indexOfBillableHours]))
                    {
                        timebookTime.BillableHours = ConvertHoursStringToDecimal(row[indexOfBillableHours]);
                    }

                    if (row.Length > indexOfInvoiceNumber && !String.IsNullOrEmpty(row[indexOfInvoiceNumber]))
                    {
                        timebookTime.InvoiceNumber = ConvertStringToInt(row[indexOfInvoiceNumber]);
                    }

                    if (row.Length > indexOfInvoiceDate && !String.IsNullOrEmpty(row[indexOfInvoiceDate]))
                    {
                        timebookTime.InvoiceDate = DateTimeHelper.GetDateTime(row[indexOfInvoiceDate], selectedDateTimeFormate);
                    }

                    if (row.Length > indexOfCompanyNumber && !String.IsNullOrEmpty(row[indexOfCompanyNumber]))
                    {
                        timebookTime.HoldingNumber = row[indexOfCompanyNumber];
                    }

                    if (row.Length > indexOfOrgNr && !String.IsNullOrEmpty(row[indexOfOrgNr]))
                    {
                        timebookTime.OrgNr = row[indexOfOrgNr];
                    }

                    if (row.Length > indexOfCompanyName && !String.IsNullOrEmpty(row[indexOfCompanyName]))
                    {
                        timebookTime.CompanyName = row[indexOfCompanyName];
                    }

                    if (row.Length > indexOfCostPrice && !String.IsNullOrEmpty(row[indexOfCostPrice]))
                    {
                        timebookTime.invoiceRate = ConvertStringToNullableDouble(row[indexOfCostPrice]);
                    }

                    if (row.Length > indexOfIsBillable && !String.IsNullOrEmpty(row[indexOfIsBillable]))
                    {
                        timebookTime.IsBillable = ConvertStringToBoolean(row[indexOfIsBillable]);
                    }

                    UIHelper.AllowUIToUpdate();

                    // A parsed time of day is moved onto the work date. For a Date at midnight and
                    // a TimeFrom of 8:30, AddHours(8 - 0) and then AddMinutes(30 - 0) give that
                    // date at 08:30. Without a time column, TimeFrom is the Date itself.
                    if (timebookTime.TimeFrom == null)
                    {
                        timebookTime.TimeFrom = timebookTime.Date;
                    }
                    else
                    {
                        // Date.Value throws when no date was parsed, and the catch then records
                        // the row as invalid.
                        var date = timebookTime.Date.Value;
                        var timeFrom = timebookTime.TimeFrom.Value;
                        date = date.AddHours(timeFrom.Hour - date.Hour);
                        date = date.AddMinutes(timeFrom.Minute - date.Minute);

                        timebookTime.TimeFrom = date;
                    }

                    timebookTime.CalendarYear = timebookTime.Date.Value.Year;

                    //Is Invoiced if invoicenr and invoicedate exist
                    if (timebookTime.InvoiceDate != null && timebookTime.InvoiceNumber > 0)
                    {
                        timebookTime.IsInvoiced = true;
                    }
                    else
                    {
                        timebookTime.IsInvoiced = false;
                    }
                    bool isTimeTracked = false;
                    // Must run before validation, which rejects rows with an empty client guid or
                    // a client that is not time tracked.
                    timebookTime.ClientGuid = GetCustomerGuid(context, timebookTime.ClientNumber, timebookTime.OrgNr, out isTimeTracked);
                    timebookTime.IsClientIsTimeTracked = isTimeTracked;
                    timebookTime.AdministratorGuid = GetAdminGuid(context, timebookTime.AdministratorSignature);

                    var isValidTimeBokTime = ValidateTimeBokTime(timebookTime);

                    UIHelper.AllowUIToUpdate();

                    // import just those rows that are 'Godkända' 
                    // i.e. the times that are valid according to our import rules

                    if (isValidTimeBokTime)
                    {
                        // Valid times merge into the first kept entry with the same key. For
                        // example, rows of 1.5 and 2.0 hours for one administrator, client and day
                        // become one entry of 3.5 hours. The entry keeps the first row's other
                        // fields, such as invoice number and start time.
                        var timesForUsersPerDay = timeBookTimes.Where(x => x.AdministratorGuid == timebookTime.AdministratorGuid && x.ClientName == timebookTime.ClientName && x.TimeFrom.Value.Date == timebookTime.TimeFrom.Value.Date && x.HoldingNumber == timebookTime.HoldingNumber && x.IsInvoiced == timebookTime.IsInvoiced).ToList();
                        if (timesForUsersPerDay.Any())
                        {
                            var sumTimeBookTime = timesForUsersPerDay.First();
                            sumTimeBookTime.BillableHours = sumTimeBookTime.BillableHours + timebookTime.BillableHours;
                        }
                        else
                        {
                            timeBookTimes.Add(timebookTime);
                        }
                    }
                }
                catch (Exception)
                {
                    invalidRows.Add(row.JoinStrings(rowStringDelimiter.ToString()));
                }
            }
            return timeBookTimes;
        }

        /// <summary>
        /// Dispatcher.PushFrame runs a nested message loop on the current thread. The callback
        /// queued at Render priority ends that loop when it is dispatched, so queued work at that
        /// priority or higher is processed first.
        /// </summary>
        private static void AllowUIToUpdate()
        {
            var frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Render, new DispatcherOperationCallback(delegate(object parameter)
            {
                frame.Continue = false;
                return null;
            }), null);
            Dispatcher.PushFrame(frame);
        }


        /// <summary>
        /// The checks run in this order, and a time goes only into the list of the first one it
        /// fails. A non-billable time that is also too old is counted only as non-billable.
        /// </summary>
        private bool ValidateTimeBokTime(TimeBookTime timebookTime)
        {
            // lägger till tid värde enbart om det är "fakturerbart"
            if (!timebookTime.IsBillable)
            {
                notBillableReportedTimes.Add(timebookTime);
                return false;
            }
            if (timebookTime.Date < importTimesFromDate)
            {
                oldTimebookReportedTimes.Add(timebookTime);
                return false;
            }
            if (string.IsNullOrEmpty(timebookTime.ClientGuid) || !timebookTime.IsClientIsTimeTracked)
            {
                inValidTimebookReportedTimes.Add(timebookTime);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 
        /// Find the Client guid based on client number and Org number
        /// 
        /// </summary>
        private string GetCustomerGuid(IBureauDbContext context, string clientNr, string ssn, out bool isTimeTracked)
        {
            var isPresent = false;
            var guid = string.Empty;
            isTimeTracked = false;
            // find the cached client entry
            var slimPesons = clientDictionary.Keys.Where(x => x.ClientNumber == clientNr && x.SSN == ssn).ToList();
            if (slimPesons.Any())
            {
                var slimPerson = slimPesons.First();
                // find the cached client entry
                isPresent = clientDictionary.TryGetValue(slimPerson, out guid);
                if (isPresent)
                {
                    isTimeTracked = slimPerson.IsTimeTracked;
                    return guid;
                }
            }

            // find the client and save it to the cache

            var client = clientDbFacade.GetTimeTrackedClient(context, clientNr, ssn);
            if (client != null)
            {
                guid = externalGuidService.FindGuid(ExternalGuidTypeEnum.Person, client.Id);
                isTimeTracked = client.IsTimeTracked;
                // The time-tracking flag is stored in the key, so later rows for this client get
                // the flag read from the database on the first lookup.
                clientDictionary.Add(new SlimPerson { ClientNumber = clientNr, SSN = ssn, IsTimeTracked = isTimeTracked }, guid);
            }
            return guid;
        }

        /// <summary>
        /// 
        /// Find the Admin guid based on the admin Signature
        /// 
        /// </summary>
        private string GetAdminGuid(IBureauDbContext context, string adminSignature)
        {
            var guid = String.Empty;

            // look for the admin in the dictionary
            bool present = adminDictionary.TryGetValue(adminSignature, out guid);
            if (present)
            {
                return guid;
            }

            var admin = adminDbFacade.GetActiveAdminBySignature(context, adminSignature);

            if (admin != null)
            {
                guid = externalGuidService.FindGuid(ExternalGuidTypeEnum.Person, admin.Id);
            }
            else
            {
                // admin was not found in the db, use the logged in admin
                missingAdministratorsInBureau.Add(adminSignature);
                guid = loggedInAdminGuid;
            }

            //sätt in admin i dictionary:n
            adminDictionary.Add(adminSignature, guid);
            return guid;
        }

        /// <summary>
        /// Parses with the invariant culture and returns 0 for empty or non-numeric text, so "12a"
        /// gives 0.
        /// </summary>
        private int ConvertStringToInt(string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                try
                {
                    return int.Parse(value, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns null instead of 0 for empty or unparsable text, so a missing cost price stays
        /// distinguishable from zero.
        /// </summary>
        private double? ConvertStringToNullableDouble(string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                try
                {
                    return double.Parse(value, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    return null;
                }
            }
            return null;
        }


        /// <summary>
        /// Accepts a comma as the decimal separator: "1,5" becomes "1.5" and parses to 1.5. Text
        /// that still fails, such as "1,234.5" after its comma is replaced, gives 0.0.
        /// </summary>
        private double ConvertHoursStringToDecimal(string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                try
                {
                    if (value.Contains(','))
                    {
                        value = value.Replace(',', '.');
                    }
                    return double.Parse(value, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    return 0.0;
                }
            }
            return 0.0;
        }

        /// <summary>
        /// Only "0", "f" and "false" give false, compared case-insensitively. Every other text,
        /// such as "yes" or "no", gives true, as does empty input.
        /// </summary>
        private bool ConvertStringToBoolean(string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                try
                {
                    switch (value.ToLower())
                    {
                        case "true":
                            return true;
                        case "t":
                            return true;
                        case "1":
                            return true;
                        case "0":
                            return false;
                        case "false":
                            return false;
                        case "f":
                            return false;
                        default:
                            return true;
                    }
                }
                catch (Exception)
                {
                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// &lt;br&gt; becomes a newline and the bold tags are dropped first. The regex then removes
        /// any other tag, leaving plain text for the log.
        /// </summary>
        private string HtmlToText(string originalHtml)
        {
            var temp = originalHtml.Replace("<br>", "\n");
            temp = temp.Replace("<b>", "");
            temp = temp.Replace("</b>", "");
            temp = Regex.Replace(temp, @"<[^>]*>", String.Empty);
            
            return temp;
        }
    }
}
