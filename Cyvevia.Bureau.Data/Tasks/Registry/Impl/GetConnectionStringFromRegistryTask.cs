/*
 * Turns the registry's Server and Database values into a SQL Server connection string that uses
 * Windows authentication.
 */
using System.Data.SqlClient;

namespace Cyvevia.Bureau.Data.Tasks.Registry.Impl
{
    public class GetConnectionStringFromRegistryTask : IGetConnectionStringFromRegistryTask
    {
        /// <summary>Registry value naming the SQL Server instance.</summary>
        public const string ServerValue = "Server";

        /// <summary>Registry value naming the bureau database.</summary>
        public const string DatabaseValue = "Database";

        public string Do(IReadWkRegisterKeysAndValuesTask readWkRegisterKeysAndValuesTask)
        {
            var values = readWkRegisterKeysAndValuesTask.Do();
            string server, database;
            // Both values must exist and hold more than white space. Because the check
            // short-circuits, Database is only read once Server has passed.
            if (!values.TryGetValue(ServerValue, out server) || string.IsNullOrWhiteSpace(server)
                || !values.TryGetValue(DatabaseValue, out database) || string.IsNullOrWhiteSpace(database))
            {
                return null;
            }

            // There is no user or password, only the Windows login. For Server SQL01 and Database
            // Bureau this gives Data Source=SQL01;Initial Catalog=Bureau;Integrated
            // Security=True;MultipleActiveResultSets=True.
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = server,
                InitialCatalog = database,
                IntegratedSecurity = true,
                MultipleActiveResultSets = true
            };
            return builder.ConnectionString;
        }
    }
}
