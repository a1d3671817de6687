/*
 * Runs separate checks: whether the Bureau database answers a query, whether its newest recorded
 * model version equals the version in code, whether the TimeView service client can be opened, and
 * whether no other users are logged into the database. Each check returns true on success and puts
 * HTML report text into its out parameter, which stays null when the check passes. The database
 * context is resolved from the Unity container on each call. Failures of the database and server
 * reachability checks also go to the log through HandleException.
 */
using System;
using Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl.ConnUsers;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Unity;
using TimeViewImporter.Properties;
using System.ServiceModel;
using System.Linq;
using System.Data.Entity.Core;
using Cyvevia.Bureau.Data.Entities.Impl;
using log4net;
using Cyvevia.Base.Services;
using System.Data.Entity;

namespace TimeViewImporter.Model.Services.Impl
{
    public class HealthCheckBaseService : IHealthCheckBaseService
    {
        private readonly IUnityContainer container;
        private readonly ILog log = LogManager.GetLogger(typeof(log4net.Repository.Hierarchy.Logger));

        public HealthCheckBaseService(IUnityContainer container)
        {
            this.container = container;
        }

        public bool CheckDataBaseAccessibility(out string reportHtml)
        {
            reportHtml = null;
            var bureauDbContext = container.Resolve<IBureauDbContext>();

            try
            {
                // Any() makes a real query against the database. Only EntityException is caught
                // and turned into a report; other exception types reach the caller.
                bureauDbContext.VersionEntries.Any();
            }
            catch (EntityException ex)
            {
                // Appending to a null string gives just the appended text, so reportHtml ends up
                // holding only the HandleException output.
                reportHtml += HandleException(ResourcesTimeViewImporter.Health_Check_Report_Database_Is_Not_Accessible, ex);
                return false;
            }

            return true;
        }

        public bool CheckDbVersion(out string reportHtml)
        {
            reportHtml = null;
            var bureauDbContext = container.Resolve<IBureauDbContext>();

            // The entry with the latest Updated value is taken as the database version. With an
            // empty table, databaseVersion is null, so the check fails unless the version in code
            // is also null.
            var dbVersionEntry = bureauDbContext.VersionEntries.OrderByDescending(version => version.Updated).FirstOrDefault();

            var databaseVersion = dbVersionEntry?.ModelVersion;
            var versionTracker = container.Resolve<IVersionTracker>();
            var isCodeAndModelVersionsMatched = versionTracker.CurrentModelVersionInCode == databaseVersion;
            if (!isCodeAndModelVersionsMatched)
            {
                var message = string.Format(ResourcesTimeViewImporter.Health_Check_Report_Code_And_Database_Versions_Is_Not_Matched, versionTracker.CurrentModelVersionInCode, databaseVersion);
                // The message gets the code version first and the database version second, and is
                // wrapped in bold between line breaks.
                reportHtml += string.Format("<br><b>{0}.</b><br>", message);
            }
            return isCodeAndModelVersionsMatched;
        }

        public bool CheckTimeViewServerAvailability(ITimeViewIntegrationProxy timeViewIntegrationProxy, out string reportHtml)
        {
            reportHtml = null;

            try
            {
                // A client that is not open yet is opened here, which reaches the server; a
                // Closed or Faulted client cannot be opened again and fails.
                if (timeViewIntegrationProxy.ServiceClient.State != CommunicationState.Opened)
                {
                    timeViewIntegrationProxy.ServiceClient.Open();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the state check or from Open counts as an unreachable server
                // and is logged, not rethrown.
                reportHtml += HandleException(ResourcesTimeViewImporter.Health_Check_Report_Cannot_Connect_To_TimeView_Server, ex);
                return false;
            }

            return true;
        }

        public bool NoOtherLoggedInDatabase(out string reportHtml)
        {
            reportHtml = null;
            var bureauDbContext = container.Resolve<IBureauDbContext>();
            var loggedInUsers = GetActiveDatabaseUsersTask.GetLoggedInUsers(bureauDbContext);
            // Any user returned by the query fails the check. The report then lists each user on
            // its own line under a heading.
            var result = !loggedInUsers.Any();
            if (!result)
            {
                reportHtml += string.Format("<br><b>{0}</b><br>", ResourcesTimeViewImporter.Health_Check_Report_Connected_Users_To_Bureau_With_Colon);
                foreach (var loggedinUser in loggedInUsers)
                {
                    reportHtml += string.Format("{0}<br>", loggedinUser);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the HTML for a failure as the message in bold plus a pointer to the log. It also
        /// logs the message with each &lt;br&gt; turned into a line break, followed by the full
        /// exception details.
        /// </summary>
        private string HandleException(string message, Exception ex)
        {
            // Compose report html
            var errorInfo = string.Format("<br><b>{0}</b><br>", message);
            errorInfo += string.Format("{0}<br>", ResourcesTimeViewImporter.See_Log_For_More_Information);

            // Log the error
            log.Error(message.Replace("<br>", Environment.NewLine) + "\n" + ExceptionHelper.GetExceptionInformation(ex, true));
            return errorInfo;
        }
    }
}
