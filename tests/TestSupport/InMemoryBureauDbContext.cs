using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace TestSupport
{
    /// <summary>
    /// An IBureauDbContext held in memory. Dispose keeps the data, so one instance can be
    /// registered in a container and resolved, used and disposed many times. SaveChanges counts
    /// its calls. SqlQuery answers with the rows in SqlQueryRows of the asked type.
    /// </summary>
    public class InMemoryBureauDbContext : IBureauDbContext
    {
        public DbSet<Person> People { get; } = new InMemoryDbSet<Person>();

        public IQueryable<Person> Administrators => People.Where(x => x.IsAdministrator);

        public DbSet<Office> Offices { get; } = new InMemoryDbSet<Office>();

        public DbSet<FiscalYearType> FiscalYearTypes { get; } = new InMemoryDbSet<FiscalYearType>();

        public DbSet<VersionEntry> VersionEntries { get; } = new InMemoryDbSet<VersionEntry>();

        public DbSet<Setting> Settings { get; } = new InMemoryDbSet<Setting>();

        public DbSet<OperationBase> OperationBases { get; } = new InMemoryDbSet<OperationBase>();

        public List<object> SqlQueryRows { get; } = new List<object>();

        public int SaveChangesCount { get; private set; }

        public int SaveChanges()
        {
            SaveChangesCount++;
            return 0;
        }

        public IEnumerable<TElement> SqlQuery<TElement>(string sql, params object[] parameters)
        {
            return SqlQueryRows.OfType<TElement>().ToList();
        }

        public void Dispose()
        {
        }
    }
}
