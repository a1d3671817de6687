/*
 * Runs an ordered series of pre-import checks against the bureau database and a TimeView server,
 * builds an HTML report, and decides whether an import may go ahead. HealthCheck calls each check
 * in turn. Each check returns an HTML fragment through an out string, which HealthCheck appends
 * either to the blocking report or, for the two inactive-person checks, to a separate warning
 * report. Most blocking checks end the run at their first failure, but both duplicate checks
 * against TimeView run before the result is decided. Data contexts and facades are resolved from
 * the Unity container when each check runs, and the TimeView proxy gets the caller's credentials
 * before any TimeView-facing step uses it.
 */
using Unity;
using Unity.Resolution;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.TimeViewIntegration;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Cyvevia.Base.Services;
using log4net;
using log4net.Repository.Hierarchy;
using System;
using System.Data.Entity;
using System.Linq;
using Logger = log4net.Repository.Hierarchy.Logger;
using TimeViewImporter.Model.Entities;
using TimeViewImporter.Model.Entities.Impl;
using TimeViewImporter.Properties;

namespace TimeViewImporter.Model.Services.Impl
{
    public class BureauHealthCheckService : IBureauHealthCheckService
    {
        /// <summary>
        /// Kept so that each check can resolve its own context or facade at the moment it runs,
        /// instead of holding one for the object's lifetime.
        /// </summary>
        private readonly IUnityContainer container;
        /// <summary>
        /// Resolved once in the constructor, and then used for the database accessibility, version,
        /// other-logins and TimeView server availability checks.
        /// </summary>
        private readonly IHealthCheckBaseService healthCheckBaseService;
        /// <summary>
        /// Written to only by HandleException.
        /// </summary>
        private readonly ILog log = LogManager.GetLogger(typeof(Logger));

        public BureauHealthCheckService(IUnityContainer container)
        {
            this.container = container;
            this.healthCheckBaseService = container.Resolve<IHealthCheckBaseService>();
        }

        /// <summary>
        /// Static, so one value is shared by every instance. When false, the duplicate-signature
        /// check is skipped and treated as passed.
        /// </summary>
        public static bool PerformCheckOfUsersInTimeView { get; set; }

        /// <summary>
        /// The param must be a BureauDataParam, or the cast throws InvalidCastException. Returns
        /// true only when every blocking check passes. The warning outputs never change the return
        /// value.
        /// </summary>
        public bool HealthCheck(IDataParam param, out string reportHtml, out bool isShowWarningResult, out string warningResultHtml)
        {
            BureauDataParam bureauDataParam = (BureauDataParam)param;
            var servername = bureauDataParam.Servername;
            var username = bureauDataParam.Username;
            var password = bureauDataParam.Password;

            var selectedOffice = bureauDataParam.SelectedOffice;
            // Assigned before any check runs, so the value is already in place when the later
            // checks call into BureauImportHelper.
            BureauImportHelper.DataParam = bureauDataParam;

            // reportHtml starts as null. Concatenating null with a string gives just the string,
            // so the += appends below work without initialising it to empty.
            reportHtml = null;
            isShowWarningResult = false;
            warningResultHtml = string.Empty;

            //---------------------------------- Databaseaccessibility check --------------------------------//
            var success = healthCheckBaseService.CheckDataBaseAccessibility(out var dbReportHtml);
            // The fragment is appended whether or not the check passed, so earlier passing checks
            // can still contribute text to the final report.
            reportHtml += dbReportHtml;
            // Returning here skips every later check, so the report holds only the sections up to
            // and including the failing one.
            if (!success) return false;

            //---------------------------------- DatabaseVersion check --------------------------------//
            success = healthCheckBaseService.CheckDbVersion(out dbReportHtml);
            reportHtml += dbReportHtml;
            if (!success) return false;

            //---------------------------------- synchtest --------------------------------//
            success = CheckNotAlreadySynched(out dbReportHtml);
            // If the databases are already synched, the run stops before any warning check or
            // TimeView call.
            reportHtml += dbReportHtml;
            if (!success) return false;

            //---------------------------------- check inactive clients with time tracked --------------------------------//
            CheckInactiveClientsWithTimetracked(out dbReportHtml);

            // Only a non-empty fragment sets the warning flag. These inactive-person checks have
            // no return value and never fail the health check.
            if (!string.IsNullOrEmpty(dbReportHtml))
            {
                isShowWarningResult = true;
                warningResultHtml += dbReportHtml;
            }

            //---------------------------------- check inactive admins that are responsible for time tracked person or operation --------------------------------//
            CheckInactiveAdminsWhoAreClientResponsibleOrOperationResponsibleOnClientThatIsimetracked(out dbReportHtml);

            if (!string.IsNullOrEmpty(dbReportHtml))
            {
                isShowWarningResult = true;
                warningResultHtml += dbReportHtml;
            }

            //---------------------------------- check selectedOffice has a bureauname check --------------------------------//
            success = CheckIfSelectedMainOfficeHasBureauInformationName(selectedOffice, out dbReportHtml);
            reportHtml += dbReportHtml;
            // A missing bureau information name stops the run before the admin password and
            // TimeView checks.
            if (!success) return false;

            //---------------------------------- check admins with empty passwords --------------------------------//
            success = CheckAdminsWithEmptyPassword(out dbReportHtml);
            reportHtml += dbReportHtml;
            if (!success) return false;

            //---------------------------------- check not other logged connect to bsuch base --------------------------------//
            success = healthCheckBaseService.NoOtherLoggedInDatabase(out dbReportHtml);
            reportHtml += dbReportHtml;
            if (!success) return false;

            //---------------------------------- init timeview proxy service --------------------------------//
            ITimeViewIntegrationProxy timeViewIntegrationProxy = container.Resolve<ITimeViewIntegrationProxy>();
            
            // Must be called before the server availability check and before the two facades are
            // resolved, because all of them share this same proxy instance.
            timeViewIntegrationProxy.InitServiceClientForAdminAndServer(username, password, servername);

            //---------------------------------- timeview server check --------------------------------//
            success = healthCheckBaseService.CheckTimeViewServerAvailability(timeViewIntegrationProxy, out dbReportHtml);
            reportHtml += dbReportHtml;
            if (!success) return false;

            //---------------------------------- check duplicate office names against TimeView --------------------------------//

            var timeViewOfficeIntegrationFacade = container.Resolve<ITimeViewOfficeIntegrationFacade>(new ParameterOverride("container", container), new ParameterOverride("timeViewIntegrationProxy", timeViewIntegrationProxy));
            // The result is stored rather than returned at once, so the signature check still runs
            // and both conflict lists can appear in one report.
            var duplicateOfficeNamesCheckSuccess = CheckDuplicatedOfficeNames(timeViewOfficeIntegrationFacade, out dbReportHtml);
            reportHtml += dbReportHtml;

            //---------------------------------- check duplicate signatures against TimeView --------------------------------//

            var duplicateSignaturesCheckSuccess = true;

            // When the flag is off, duplicateSignaturesCheckSuccess keeps its initial true and
            // cannot cause a failure.
            if (PerformCheckOfUsersInTimeView)
            {
                var timeViewAdminIntegrationFacade = container.Resolve<ITimeViewAdminIntegrationFacade>(new ParameterOverride("container", container), new ParameterOverride("timeViewIntegrationProxy", timeViewIntegrationProxy));
                duplicateSignaturesCheckSuccess = CheckDuplicatedAdminSignatures(timeViewAdminIntegrationFacade, out dbReportHtml);
                reportHtml += dbReportHtml;
            }

            // For example, if office names clash and signatures do not, this returns false, and
            // the report contains the office list after the earlier sections.
            if (!duplicateOfficeNamesCheckSuccess || !duplicateSignaturesCheckSuccess) return false;

            return true;
        }

        /// <summary>
        /// Lists administrators marked as administrators but not active who still own time-tracked
        /// clients or operations. Ownership is found through BureauImportHelper. If none qualify,
        /// reportHtml stays null.
        /// </summary>
        private void CheckInactiveAdminsWhoAreClientResponsibleOrOperationResponsibleOnClientThatIsimetracked(out string reportHtml)
        {
            reportHtml = null;

            var bureauXLContext = container.Resolve<IBureauDbContext>();

            var inactiveAdministrators = bureauXLContext.People.Where(x => x.IsAdministrator && x.IsActiveAdministrator == false).ToList();

            var counter = 0;
            foreach (var administrator in inactiveAdministrators)
            {
                // Both lists are sorted by client number, so each administrator's section is
                // listed in a stable order.
                var ownedTimeTrackedPersonWithImportType = BureauImportHelper.GetTimeTrackedClients(bureauXLContext, administrator).OrderBy(x => x.ClientNumber);
                var ownedTimeTrackedOperation = BureauImportHelper.GetTimeTrackedOperations(bureauXLContext, administrator).OrderBy(x => x.Client.ClientNumber);

                if (ownedTimeTrackedPersonWithImportType.Any() || ownedTimeTrackedOperation.Any())
                {
                    // The counter makes sure the heading is written once, just before the first
                    // qualifying administrator. Administrators who own nothing time-tracked add no
                    // text at all.
                    if (counter == 0)
                    {
                        reportHtml += string.Format("<br><b>{0}</b><br>", ResourcesTimeViewImporter.Health_Check_Report_Check_Inactive_Admins_Connected_To_Timetracked_Clients_Or_Operations);
                    }

                    reportHtml += string.Format("{0}<br>", administrator.AdministratorFullName);

                    foreach (var personWithImportType in ownedTimeTrackedPersonWithImportType)
                    {
                        reportHtml += string.Format("<i>{0}</i><br>", personWithImportType.ClientFullName);
                    }

                    foreach (var timeTrackedOperation in ownedTimeTrackedOperation)
                    {
                        // Each operation line shows the client name, the fiscal year's short
                        // period name and the operation type name, separated by commas.
                        reportHtml += string.Format("<i>{0}, {1}, {2}</i><br>", timeTrackedOperation.Client.ClientFullName, timeTrackedOperation.FiscalYear.ShortPeriodName, timeTrackedOperation.OperationType.Name);
                    }

                    reportHtml += "<br>";

                    counter++;
                }
            }
        }

        /// <summary>
        /// Passes only when the selected office has a bureau information record with a non-empty
        /// name. A null office or a null BureauInformation throws inside the try block, and that
        /// exception is logged and treated as a failure.
        /// </summary>
        private bool CheckIfSelectedMainOfficeHasBureauInformationName(Office selectedOffice, out string reportHtml)
        {
            reportHtml = null;

            bool result;

            try
            {
                result = !string.IsNullOrEmpty(selectedOffice.BureauInformation.Name);
            }
            catch (Exception e)
            {
                reportHtml += HandleException(ResourcesTimeViewImporter.Health_Check_Report_SelectedOffice_Doesnot_Have_BureauInformation_Name, e);
                result = false;
            }

            // On the exception path, this adds the same message a second time, after the text from
            // HandleException.
            if (!result)
            {
                reportHtml += string.Format("<br><b>{0}</b><br>", ResourcesTimeViewImporter.Health_Check_Report_SelectedOffice_Doesnot_Have_BureauInformation_Name);
            }

            return result;
        }

        /// <summary>
        /// Looks only at active administrators. A null or empty password fails the check, and the
        /// names are listed in signature order.
        /// </summary>
        private bool CheckAdminsWithEmptyPassword(out string reportHtml)
        {
            reportHtml = null;

            var bureauXL = container.Resolve<IAdminDataFacade>();

            var administrators = bureauXL.GetActiveAdministrators().ToList();

            // With no active administrators there is nothing to flag, so the check passes.
            if (!administrators.Any()) return true;

            var administratorsWithEmptyPassword = administrators.Where(x => string.IsNullOrEmpty(x.Password)).OrderBy(x => x.Signature).ToList();

            if (administratorsWithEmptyPassword.Any())
            {
                reportHtml += string.Format("<br><b>{0}</b><br>", ResourcesTimeViewImporter.Health_Check_Report_The_Following_Admins_Has_Empty_Password);

                foreach (var administrator in administratorsWithEmptyPassword)
                {
                    reportHtml += string.Format("{0}<br>", administrator.AdministratorFullName);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares the signatures of all local administrators, not just the active ones, with the
        /// signatures TimeView reports. Any shared value fails the check.
        /// </summary>
        private bool CheckDuplicatedAdminSignatures(ITimeViewAdminIntegrationFacade timeViewAdminIntegrationFacade, out string reportHtml)
        {
            reportHtml = null;

            var bureauXL = container.Resolve<IAdminDataFacade>();

            var administrators = bureauXL.GetAdministrators().ToList();

            var adminsSignatures = timeViewAdminIntegrationFacade.GetAdminsSignatures().ToList();

            // Both lists are fetched before this test, so the TimeView call always happens. If
            // either side is empty, no overlap is possible and the check passes.
            if (!adminsSignatures.Any() || !administrators.Any()) return true;

            // Intersect uses default string equality, so the match is case-sensitive and each
            // shared value appears once. Example: local {"AB","CD","AB"} and TimeView {"cd","AB"}
            // give ["AB"].
            var signaturesInBothDbs = administrators.Select(x => x.Signature).Intersect(adminsSignatures.Select(x => x)).OrderBy(x => x).ToList();

            if (signaturesInBothDbs.Any())
            {
                reportHtml += string.Format("<br><b>{0}</b><br>", ResourcesTimeViewImporter.Health_Check_Report_The_Following_Signatures_Exist_In_TimeView_With_Colon);

                foreach (var signature in signaturesInBothDbs)
                {
                    reportHtml += string.Format("{0}<br>", signature);
                }

                return false;
            }

            return true;
        }


        /// <summary>
        /// Applies the same intersection rule as the signature check, but to local office names and
        /// the office names TimeView returns. Any shared name fails the check.
        /// </summary>
        private bool CheckDuplicatedOfficeNames(ITimeViewOfficeIntegrationFacade timeViewOfficeIntegrationFacade, out string reportHtml)
        {
            reportHtml = null;

            var bureauXL = container.Resolve<IAdminDataFacade>();

            var offices = bureauXL.GetOffices().ToList();

            var officesNames = timeViewOfficeIntegrationFacade.GetOfficesNames().ToList();

            if (!officesNames.Any() || !offices.Any()) return true;

            // As with signatures, the match is case-sensitive, and a name repeated on either side
            // is reported only once.
            var namesInBothDbs = offices.Select(x => x.Name).Intersect(officesNames.Select(x => x)).OrderBy(x => x).ToList();

            if (namesInBothDbs.Any())
            {
                reportHtml += string.Format("<br><b>{0}</b><br>", ResourcesTimeViewImporter.Health_Check_Report_The_Following_OfficeNames_Exist_In_TimeView_With_Colon);

                foreach (var name in namesInBothDbs)
                {
                    reportHtml += string.Format("{0}<br>", name);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Warns about clients that are inactive but still marked as time-tracked, writing one line
        /// per client with SSN and full name. If none exist, reportHtml stays null.
        /// </summary>
        private void CheckInactiveClientsWithTimetracked(out string reportHtml)
        {
            reportHtml = null;

            var bureauXLContext = container.Resolve<IBureauDbContext>();

            var alreadyInactiveClientsWithTimeTracked = bureauXLContext.People.Where(x => x.IsActiveClient == false && x.IsTimeTracked).ToList();

            if (alreadyInactiveClientsWithTimeTracked.Any())
            {
                reportHtml += string.Format("<br><b>{0}</b><br>", ResourcesTimeViewImporter.Health_Check_Report_Check_Inactive_Clients_With_Timetracked);

                foreach (var person in alreadyInactiveClientsWithTimeTracked)
                {
                    reportHtml += string.Format("{0} - {1}<br>", person.Ssn, person.ClientFullName);
                }
            }
        }

        /// <summary>
        /// Fails when a setting with the exact key IsTimeViewBeingUsed has a value that lowercases
        /// to "true", such as "True" or "TRUE". Any other value passes.
        /// </summary>
        private bool CheckNotAlreadySynched(out string reportHtml)
        {
            reportHtml = null;

            var result = true;

            // The using block disposes the context once the single settings query finishes.
            using (var bureauXLContext = container.Resolve<IBureauDbContext>())
            {
                var synced = bureauXLContext.Settings.Any(x => x.Key == "IsTimeViewBeingUsed" && x.Value.ToLower() == "true");
                if (synced)
                {
                    reportHtml += string.Format("<br><b>{0}</b><br>", ResourcesTimeViewImporter.Health_Check_Report_Databases_Already_Synched);

                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Handles an exception generated in health checking. Will log the exception information.
        /// </summary>
        /// <param name="message">Message to be logged and presented in the report</param>
        /// <param name="ex">Exception to generate the message from</param>
        private string HandleException(string message, Exception ex)
        {
            // The report gets only a bold heading and a pointer to the log, while the exception
            // details go to the log alone.
            var reportHtml = string.Format("<br><b>{0}</b><br>", message);
            reportHtml += string.Format("{0}<br>", ResourcesTimeViewImporter.See_Log_For_More_Information);

            // Each <br> in the message is turned into a newline so the log entry reads as plain
            // text, followed by the detailed exception information.
            log.Error(string.Format("{0}\n{1}", message.Replace("<br>", Environment.NewLine), ExceptionHelper.GetExceptionInformation(ex, true)));

            return reportHtml;
        }
    }
}
