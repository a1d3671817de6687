/*
 * Imports time-book entries into TimeView and reports the entries it could not import. Import sets
 * up the TimeView facades for the signed-in admin and makes sure a fixed operation type exists.
 * For each entry it then creates or reuses one task per client and calendar year, and adds a time
 * registration to that task. Tasks created during the run are kept in a dictionary shared by
 * AddTaskWithCheck, CheckIfOperationAlreadyAdded and SetTasksACL. Afterwards SetTasksACL puts all
 * of those tasks under one access group. Entries that fail any step go into an HTML report, which
 * is also written to the log.
 */
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using log4net;
using Unity;
using Unity.Resolution;
using Cyvevia.Base.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using TimeViewImporter.Model.Entities.Impl;
using TimeViewImporter.Model.Services;
using Cyvevia.Bureau.Integration.Common.Enums;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using TimeViewImporter.Properties;

namespace TimeViewImporter.Model.Services.Impl
{
    public class TimeRegExportService : ITimeRegExportService, IExportService
    {
        private readonly IUnityContainer container;
        private readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(log4net.Repository.Hierarchy.Logger));
        /// <summary>
        /// Fixed identifier of the import operation type. It is passed to AddOperationTypeWithCheck
        /// and used as the operation type of every task this service creates.
        /// </summary>
        private string OperationTypeGuid_ImportTime = "{91569730-04FD-4D5C-8B95-1CE478318CA6}";
        private string OperationTypeName_ImportTime = ResourcesTimeViewImporter.Imported_Time_OperationType_Name;
        private IExternalGuidService externalGuidService;
        private ITimeViewClientOperationIntegrationFacade clientOperationDataFacadeTimeView;
        private ITimeViewOperationTypeIntegrationFacade operationTypeFacadeTimeView;
        private ITimeViewTimeRegistrationFacade timeRegistrationFacade;
        private ITimeViewAdminIntegrationFacade adminFacadeTimeView;
        /// <summary>
        /// Holds the tasks created in the current Import run; the value is the client guid again.
        /// The key class does not override equality, so each key is distinct by reference and
        /// lookups scan the keys.
        /// </summary>
        private IDictionary<ClientOperationDictionaryItem, string> clientOperationDictionary;
        /// <summary>
        /// Set at the start of each Import and passed as the creating user of new tasks, so it must
        /// parse as a Guid.
        /// </summary>
        private string loggedInUserGuid;
        /// <summary>
        /// Comes from the same resource text as the operation type name, so the access group and
        /// the operation type share one name.
        /// </summary>
        private string ACL_Group_Name = ResourcesTimeViewImporter.Imported_Time_OperationType_Name;
       

        public TimeRegExportService(IUnityContainer container)
        {
            this.container = container;
            externalGuidService = container.Resolve<IExternalGuidService>();
        }
        
        /// <summary>
        /// Returns false only when the operation type cannot be ensured. Otherwise it returns true
        /// even if some entries were not imported; those are listed in reportHtml. The cast throws
        /// if param is not a TimeRegDataParam.
        /// </summary>
        public bool Import(Entities.IDataParam param, out string reportHtml)
        {
            reportHtml = string.Empty;
            // Replaced on every call, so tasks from an earlier run are neither reused nor given
            // the ACL again.
            clientOperationDictionary = new Dictionary<ClientOperationDictionaryItem, string>();
            TimeRegDataParam dataParam = (TimeRegDataParam)param;
            string filePath = dataParam.TimeRegFilePath;
            this.loggedInUserGuid = dataParam.LoggedInAdminGuid;
            reportHtml = string.Empty;
            List<TimeBookTime> notImportedStaffTimes = new List<TimeBookTime>();

            bool hasMoreThanOneCompanies = false;
            // The entries come from the parameter; the file path only decides whether they are
            // processed.
            List<TimeBookTime> timeBookTimes = dataParam.TimebookReportedTimes; 
            
            if (!string.IsNullOrEmpty(filePath))
            {
                using (var unitOfWork = container.Resolve<IBureauDbContext>())
                {
                    InitTimeViewServices(dataParam.LoggedInAdminSignature);
                    // A failure here returns before any entry is handled, with an empty report and
                    // no ACL step.
                    var operationTypeMethodResult = operationTypeFacadeTimeView.AddOperationTypeWithCheck(OperationTypeGuid_ImportTime, OperationTypeName_ImportTime, OperationTypeName_ImportTime, true);

                    if (operationTypeMethodResult == BureauIntegrationResultEnum.Failed)
                        return false;

                    // A null company name counts as one distinct value. For example, entries from
                    // two companies give a count of 2, so each registration is sent with its
                    // company name; a batch from a single company sends an empty string instead.
                    int companyCount = timeBookTimes.Select(x => x.CompanyName).Distinct().Count();
                    if (companyCount > 1)
                    {
                        hasMoreThanOneCompanies = true;
                    }

                    foreach (TimeBookTime item in timeBookTimes)
                    {
                        // Lets the UI process pending work between entries during a long import.
                        UIHelper.AllowUIToUpdate();
                        string clientGuid = item.ClientGuid;
                        // Entries without a client guid or a date are reported as not imported.
                        if (!string.IsNullOrEmpty(clientGuid) && item.Date != null)
                        {
                            DateTime? timeFrom = item.TimeFrom;
                            string operationTypeGuid = OperationTypeGuid_ImportTime;
                            // The end time is the start plus the billable hours, for example a
                            // 09:00 start with 1.5 hours ends at 10:30. TimeFrom must have a value
                            // here, since only Date is checked above.
                            DateTime timeTo = timeFrom.Value.AddHours(item.BillableHours);
                            Guid operationGuid = new Guid();
                            // Tasks are keyed by client and CalendarYear, so later entries for the
                            // same pair reuse the task created for the first one.
                            bool addTaskResult = AddTaskWithCheck(clientGuid, operationTypeGuid, item.CalendarYear, item.Date.Value, out operationGuid);
                            if (addTaskResult)
                            {
                                string companyName = string.Empty;
                                if (hasMoreThanOneCompanies)
                                {
                                    companyName = item.CompanyName;
                                }
                                // AdministratorGuid and clientGuid must be valid Guid strings, or
                                // the Guid constructor throws.
                                var addTimeResult = this.timeRegistrationFacade.AddTimeRegistration(new Guid(item.AdministratorGuid), new Guid(clientGuid), operationGuid, timeFrom, timeTo, item.IsInvoiced, companyName, item.invoiceRate, item.IsBillable);
                                // Any result other than Failed counts as imported.
                                if (addTimeResult != BureauIntegrationResultEnum.Failed)
                                    continue;

                                notImportedStaffTimes.Add(item);
                            }
                            else
                            {
                                notImportedStaffTimes.Add(item);
                            }
                        }
                        else
                        {
                            notImportedStaffTimes.Add(item);
                        }
                        
                    }
                }
                var settingDbFacade = container.Resolve<ISettingDbFacade>();
                // Stores the current time as the export date. This happens only when a file path
                // was given, after the database context has been disposed.
                settingDbFacade.Set(null, SettingKeys.TimeRegExportDate, DateTime.Now.ToString());
            }
            // The result is ignored, so problems setting the ACL do not change what Import
            // returns.
            SetTasksACL();
            int noOfNotImportedRegistrations = notImportedStaffTimes.Count<TimeBookTime>();
            // Counts distinct org numbers among failed entries, for example three failed entries
            // for two org numbers report 2 clients and 3 registrations.
            int noOfClientsWithNotImportedRegs = notImportedStaffTimes.Select<TimeBookTime, string>(x => x.OrgNr).Distinct<string>().Count<string>();
            if (notImportedStaffTimes.Any<TimeBookTime>())
            {
                reportHtml = $"{string.Format(ResourcesTimeViewImporter.Clients_And_TimeRegistrations_Are_Not_Imported_Beacause_Not_Exists_In_Bureau, noOfClientsWithNotImportedRegs, noOfNotImportedRegistrations)} <br>";
                reportHtml = $"{reportHtml}<b>{ResourcesTimeViewImporter.Client_Number}, {ResourcesTimeViewImporter.Invoice_Number}, {ResourcesTimeViewImporter.Registration_Date}</b><br>";
                foreach (TimeBookTime staffTime in notImportedStaffTimes)
                {
                    UIHelper.AllowUIToUpdate();
                    reportHtml = $"{reportHtml}{staffTime.ClientNumber}, {staffTime.InvoiceNumber}, {staffTime.RegistrationDate}<br>";
                }
            }

            // Written at error level on every run, even when the report is empty, with line breaks
            // restored and bold tags removed.
            log.Error($"{reportHtml.Replace("<br>", Environment.NewLine).Replace("<b>", string.Empty).Replace("</b>", string.Empty)}");
            return true;
        }

        /// <summary>
        /// Returns true with the cached task when this run already created one for the client and
        /// year. Otherwise it asks TimeView to create or check the task, and it caches and returns
        /// true only on Success.
        /// </summary>
        private bool AddTaskWithCheck(string clientGuid, string operationTypeGuid, int calendarYear, DateTime registrationDate, out Guid operationGuid)
        {
            // Check if operation is already added
            bool isAlreadyAdded = CheckIfOperationAlreadyAdded(clientGuid, calendarYear, out operationGuid);
            if (isAlreadyAdded)
            {
                return true;
            }

            // The task spans the whole year of the registration date; a date in May gives January
            // 1 through December 31 of that year. The span follows the date, while the cache key
            // uses calendarYear.
            DateTime startDate = new DateTime(registrationDate.Year, 1, 1);
            DateTime endDate = new DateTime(registrationDate.Year, 12, 31);

            var result = clientOperationDataFacadeTimeView.AddClientOperationWithCheck(new Guid(clientGuid), new Guid(operationTypeGuid), new Guid(loggedInUserGuid),
                OperationTypeName_ImportTime, startDate, endDate, null, null, calendarYear, out operationGuid
                , PRILANO.TimeView.Integration.ElriTra.ServiceProxy.TaskStatus.OverdueScheduled,
                PRILANO.TimeView.Integration.ElriTra.ServiceProxy.SpecialTypeDesignator.None);

            if (result == BureauIntegrationResultEnum.Success)
            {
                // Any other result leaves the pair uncached, so the next entry for the same client
                // and year tries again.
                clientOperationDictionary.Add(new ClientOperationDictionaryItem { ClientGuid = clientGuid, OperationGuid = operationGuid.ToString(), CalendarYear = calendarYear }, clientGuid);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Scans the keys because they compare by reference, and takes the first match. When there
        /// is no match, operationGuid is the empty Guid.
        /// </summary>
        public bool CheckIfOperationAlreadyAdded(string clientGuid, int calendarYear, out Guid operationGuid)
        {
            operationGuid = new Guid();
            var operation = clientOperationDictionary.Keys.Where<ClientOperationDictionaryItem>((ClientOperationDictionaryItem x) => x.ClientGuid == clientGuid && x.CalendarYear == calendarYear).ToList<ClientOperationDictionaryItem>();
            if (!operation.Any<ClientOperationDictionaryItem>())
            {
                return false;
            }
            operationGuid = new Guid(operation.First().OperationGuid);
            return true;
        }

        /// <summary>
        /// Returns true when this run created no tasks, and false only when a new group cannot be
        /// saved. Results of the other calls are ignored.
        /// </summary>
        private bool SetTasksACL()
        {
            if (this.clientOperationDictionary == null || !this.clientOperationDictionary.Any<KeyValuePair<ClientOperationDictionaryItem, string>>())
            {
                return true;
            }
            List<TimeViewGroup> groups;
            adminFacadeTimeView.GetGroups(out groups);
            TimeViewGroup timeViewGroup = null;
            if (groups != null && groups.Any<TimeViewGroup>())
            {
                // Finds an existing group by exact name match.
                timeViewGroup = groups.FirstOrDefault<TimeViewGroup>((TimeViewGroup x) => x.GroupName == this.ACL_Group_Name);
            }
            if (timeViewGroup == null)
            {
                timeViewGroup = new TimeViewGroup
                {
                    Identification = Guid.NewGuid(),
                    GroupName = ACL_Group_Name,
                    Description = ACL_Group_Name,
                    GroupType = ResourcesTimeViewGroupTypeEnum.ClientOperationAcl,
                    IsSystemType = false
                };
                // The saved groups returned through the out parameter replace the earlier list but
                // are not used afterwards.
                if (adminFacadeTimeView.SaveGroups(new List<TimeViewGroup>
                {
                    timeViewGroup
                }.ToList<TimeViewGroup>(), out groups) == BureauIntegrationResultEnum.Failed)
                {
                    return false;
                }
                // All admins are added only when the group is newly created; an existing group's
                // members are left as they are.
                List<TimeViewUser> admins;
                adminFacadeTimeView.GetAdmins(out admins);
                if (admins != null && admins.Any<TimeViewUser>())
                {
                    foreach (TimeViewUser user in admins)
                    {
                        adminFacadeTimeView.AddAdminToGroup(user.Identification, timeViewGroup.Identification);
                    }
                }
            }
            // Every task created in this run gets the group as its ACL.
            foreach (KeyValuePair<ClientOperationDictionaryItem, string> current in this.clientOperationDictionary)
            {
                this.clientOperationDataFacadeTimeView.SetAclOnClientOperation(new Guid(current.Key.OperationGuid), timeViewGroup.Identification);
            }
            return true;
        }

        /// <summary>
        /// Points the shared proxy at the given admin first, then resolves four facades that share
        /// it. The overrides match constructor parameters by the names "container" and
        /// "timeViewIntegrationProxy", so renaming those parameters breaks the injection.
        /// </summary>
        private void InitTimeViewServices(string adminSignature)
        {
            var timeViewCommonIntegrationProxy = container.Resolve<ITimeViewIntegrationProxy>();
            timeViewCommonIntegrationProxy.InitServiceClientForAdmin(adminSignature);

            clientOperationDataFacadeTimeView = container.Resolve<ITimeViewClientOperationIntegrationFacade>(new ParameterOverride("container", container), new ParameterOverride("timeViewIntegrationProxy", timeViewCommonIntegrationProxy));

            operationTypeFacadeTimeView = container.Resolve<ITimeViewOperationTypeIntegrationFacade>(new ParameterOverride("container", container), new ParameterOverride("timeViewIntegrationProxy", timeViewCommonIntegrationProxy));

            timeRegistrationFacade = container.Resolve<ITimeViewTimeRegistrationFacade>(new ParameterOverride("container", container), new ParameterOverride("timeViewIntegrationProxy", timeViewCommonIntegrationProxy));

            adminFacadeTimeView = container.Resolve<ITimeViewAdminIntegrationFacade>(new ParameterOverride("container", container), new ParameterOverride("timeViewIntegrationProxy", timeViewCommonIntegrationProxy));
        }
    }


    /// <summary>
    /// Cache key for one client, task and calendar year. It defines no Equals or GetHashCode, so
    /// two instances with the same values are still different keys.
    /// </summary>
    public class ClientOperationDictionaryItem
    {
        public string ClientGuid { get; set; }
        public string OperationGuid { get; set; }
        public int CalendarYear { get; set; }
    }

    /// <summary>
    /// One reported time entry. Import reads the client, administrator, date, start time, billable
    /// hours, invoicing and company fields, and the report shows ClientNumber, InvoiceNumber and
    /// RegistrationDate.
    /// </summary>
    public class TimeBookTime
    {
        public DateTime? Date { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public int CalendarYear { get; set; }
        public string ClientNumber { get; set; }
        public string ClientName { get; set; }
        public string OrgNr { get; set; }
        public string AdministratorSignature { get; set; }
        public string AdministratorGuid { get; set; }
        public double? invoiceRate { get; set; }
        public double BillableHours { get; set; }
        public DateTime? TimeFrom { get; set; }
        public DateTime? TimeTo { get; set; }
        public int InvoiceNumber { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string HoldingNumber { get; set; }
        public string CompanyName { get; set; }
        public bool IsMissingBasicInfo { get; set; }
        public bool IsInvoiced { get; set; }
        public string OpCode { get; set; }
        public bool IsBillable { get; set; }
        public string ClientGuid { get; set; }
        public bool IsClientIsTimeTracked { get; set; }
    }
}
