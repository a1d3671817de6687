/*
 * Runs raw SQL through an ADO.NET data adapter on a fresh bureau context's connection and returns
 * the filled DataTable.
 */
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using Cyvevia.Bureau.Data.Contexts;
using Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>Runs the query on the connection of a new bureau context.</summary>
    public class DbQueryFacade : IDbQueryFacade
    {
        private readonly IUnityContainer container;

        public DbQueryFacade(IUnityContainer container)
        {
            this.container = container;
        }

        public DataTable Run(string sql)
        {
            // Each call resolves its own context and disposes it afterwards.
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // This cast throws if the resolved implementation is not a DbContext.
                var connection = ((DbContext)context).Database.Connection;
                // The factory is taken from the connection, so the adapter fits its provider.
                var factory = DbProviderFactories.GetFactory(connection);
                using (var command = connection.CreateCommand())
                using (var adapter = factory.CreateDataAdapter())
                {
                    command.CommandText = sql;
                    adapter.SelectCommand = command;
                    var table = new DataTable();
                    // Fill opens a closed connection and closes it again afterwards.
                    adapter.Fill(table);
                    return table;
                }
            }
        }
    }
}
