/*
 * Reads the sessions open on the current database from sys.sysprocesses, leaving out the querying
 * session itself and any session that this same process has opened from this host, and returns
 * them as a list of ConnectedUser rows.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl.ConnUsers
{
    public static class GetActiveDatabaseUsersTask
    {
        /// <summary>
        /// Sessions on the bureau database other than this program's own connections.
        /// </summary>
        private const string LoggedInUsersSql =
            "SELECT RTRIM(hostname) AS HostName, RTRIM(loginame) AS LoginName, RTRIM(program_name) AS ProgramName " +
            "FROM sys.sysprocesses " +
            "WHERE dbid = DB_ID() AND spid <> @@SPID AND NOT (RTRIM(hostname) = HOST_NAME() AND RTRIM(hostprocess) = @p0)";

        public static IEnumerable<ConnectedUser> GetLoggedInUsers(IBureauDbContext context)
        {
            // Bound to @p0 and compared as text with the trimmed hostprocess column.
            var processId = Process.GetCurrentProcess().Id.ToString();
            return context.SqlQuery<ConnectedUser>(LoggedInUsersSql, processId).ToList();
        }
    }
}
