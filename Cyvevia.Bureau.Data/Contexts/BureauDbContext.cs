using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Contexts
{
    /// <summary>
    /// The bureau's SQL Server database. The connection string is the one the registry task reads
    /// (ConnectionString); without it the "BureauDbContext" entry of the application config is used.
    /// The schema belongs to the bureau database, so this context never creates or migrates it.
    /// </summary>
    public class BureauDbContext : DbContext, IBureauDbContext
    {
        static BureauDbContext()
        {
            Database.SetInitializer<BureauDbContext>(null);
        }

        public BureauDbContext()
            : base(ConnectionString ?? "name=BureauDbContext")
        {
        }

        public static string ConnectionString { get; set; }

        public DbSet<Person> People { get; set; }

        public IQueryable<Person> Administrators => People.Where(x => x.IsAdministrator);

        public DbSet<Office> Offices { get; set; }

        public DbSet<FiscalYearType> FiscalYearTypes { get; set; }

        public DbSet<VersionEntry> VersionEntries { get; set; }

        public DbSet<Setting> Settings { get; set; }

        public DbSet<OperationBase> OperationBases { get; set; }

        public IEnumerable<TElement> SqlQuery<TElement>(string sql, params object[] parameters)
        {
            return Database.SqlQuery<TElement>(sql, parameters).ToList();
        }
    }
}
