/*
 * Backs the tests' database with in-memory sets, so services resolved from a container read and
 * write entities without a store. Each set is a DbSet property, and reflection over those
 * properties lets HasChanges and SaveChanges treat all sets alike. An entity counts as new while
 * its Id is 0. SaveChanges gives new rows their ids, and SqlQuery answers from the prepared
 * SqlQueryRows instead of running SQL.
 */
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
    /// its calls. SqlQuery answers with the rows of the asked type that SqlQueryRows holds under the
    /// values of its parameters (joined by ","; a user's keys under his id).
    /// </summary>
    public class InMemoryBureauDbContext : IBureauDbContext
    {
        public DbSet<Person> People { get; } = new InMemoryDbSet<Person>();

        /// <summary>
        /// Administrators and Clients are filtered views of People rather than sets, so Sets skips
        /// them, and people added to People show up in them at once.
        /// </summary>
        public IQueryable<Person> Administrators => People.Where(x => x.IsAdministrator);

        public DbSet<Office> Offices { get; } = new InMemoryDbSet<Office>();

        public DbSet<FiscalYearType> FiscalYearTypes { get; } = new InMemoryDbSet<FiscalYearType>();

        public DbSet<VersionEntry> VersionEntries { get; } = new InMemoryDbSet<VersionEntry>();

        public DbSet<Setting> Settings { get; } = new InMemoryDbSet<Setting>();

        public DbSet<OperationBase> OperationBases { get; } = new InMemoryDbSet<OperationBase>();

        public DbSet<OperationType> ClientOperationTypes { get; } = new InMemoryDbSet<OperationType>();

        public DbSet<OperationPeriodType> OperationPeriodTypes { get; } = new InMemoryDbSet<OperationPeriodType>();

        public DbSet<CheckPointType> CheckPointTypes { get; } = new InMemoryDbSet<CheckPointType>();

        public DbSet<CheckPointEvent> CheckPointEvent { get; } = new InMemoryDbSet<CheckPointEvent>();

        public DbSet<OperationAssignmentType> OperationAssignmentTypes { get; } = new InMemoryDbSet<OperationAssignmentType>();

        public DbSet<CommandType> CommandTypes { get; } = new InMemoryDbSet<CommandType>();

        public DbSet<Command> Commands { get; } = new InMemoryDbSet<Command>();

        public DbSet<CoWorker> CoWorkers { get; } = new InMemoryDbSet<CoWorker>();

        /// <summary>No store here: store commands (raw SQL) cannot run in memory.</summary>
        public System.Data.Entity.Core.Objects.ObjectContext ObjectContext => null;

        /// <summary>True after an Add or Remove on any set, until SaveChanges.</summary>
        public bool HasChanges() => Sets().Any(x => x.Cast<object>().Any(IsNew)) || changed;

        /// <summary>
        /// Nothing to detect here: new rows are found by scanning the sets when HasChanges is
        /// asked.
        /// </summary>
        public void DetectChanges()
        {
        }

        /// <summary>
        /// Set by MarkChanged and cleared by SaveChanges; this lets a change to an existing row,
        /// whose Id is not 0, count for HasChanges.
        /// </summary>
        private bool changed;

        /// <summary>
        /// Picks every public property whose type is a DbSet&lt;T&gt; and reads its value; the
        /// IQueryable views are not of that type.
        /// </summary>
        private IEnumerable<System.Collections.IEnumerable> Sets() => GetType().GetProperties()
            .Where(x => x.PropertyType.IsGenericType && x.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
            .Select(x => (System.Collections.IEnumerable)x.GetValue(this));

        /// <summary>
        /// An entity is new when its Id is a boxed int 0; an entity without an Id property, or with
        /// an Id of another type, is never new.
        /// </summary>
        private static bool IsNew(object entity) => Equals(entity.GetType().GetProperty("Id")?.GetValue(entity), 0);

        public void MarkChanged() => changed = true;

        public DbSet<DocumentNode> DocumentNodes { get; } = new InMemoryDbSet<DocumentNode>();

        public DbSet<Document> Documents { get; } = new InMemoryDbSet<Document>();

        public DbSet<CustomFieldDefinition> CustomFieldDefinitions { get; } = new InMemoryDbSet<CustomFieldDefinition>();

        public DbSet<CustomField> CustomFields { get; } = new InMemoryDbSet<CustomField>();

        public DbSet<FolderTemplate> FolderTemplates { get; } = new InMemoryDbSet<FolderTemplate>();

        public DbSet<FolderTemplateNode> FolderTemplateNodes { get; } = new InMemoryDbSet<FolderTemplateNode>();

        public DbSet<PersonTemplate> PersonTemplates { get; } = new InMemoryDbSet<PersonTemplate>();

        public DbSet<Communication> Communications { get; } = new InMemoryDbSet<Communication>();

        public DbSet<Documents_Communication> Documents_Communications { get; } = new InMemoryDbSet<Documents_Communication>();

        public DbSet<CommunicationPerson> CommunicationPersons { get; } = new InMemoryDbSet<CommunicationPerson>();

        public DbSet<Activity> Activities { get; } = new InMemoryDbSet<Activity>();

        public DbSet<Region> Regions { get; } = new InMemoryDbSet<Region>();

        public DbSet<CommunicationType> CommunicationTypes { get; } = new InMemoryDbSet<CommunicationType>();

        public DbSet<ItemTag> ItemTags { get; } = new InMemoryDbSet<ItemTag>();

        public DbSet<Agreement> Agreements { get; } = new InMemoryDbSet<Agreement>();

        public DbSet<ExternalCredential> ExternalCredentials { get; } = new InMemoryDbSet<ExternalCredential>();

        public DbSet<FiscalYear> FiscalYears { get; } = new InMemoryDbSet<FiscalYear>();

        public IQueryable<Person> Clients => People.Where(x => x.IsActiveClient);

        public DbSet<ClientOfficial> ClientOfficials { get; } = new InMemoryDbSet<ClientOfficial>();

        public DbSet<ProgramPath> ProgramPaths { get; } = new InMemoryDbSet<ProgramPath>();

        public DbSet<ActivityAdministrator> ActivityAdministrators { get; } = new InMemoryDbSet<ActivityAdministrator>();

        public DbSet<ActivityStatus> ActivityStatuses { get; } = new InMemoryDbSet<ActivityStatus>();

        public DbSet<ActivityPriority> ActivityPriorities { get; } = new InMemoryDbSet<ActivityPriority>();

        /// <summary>
        /// Keys are parameter values joined by commas; a test fills them before the code under test
        /// queries.
        /// </summary>
        public Dictionary<string, List<object>> SqlQueryRows { get; } = new Dictionary<string, List<object>>();

        /// <summary>
        /// Counts every call to SaveChanges, including calls that find nothing to save.
        /// </summary>
        public int SaveChangesCount { get; private set; }

        /// <summary>
        /// Rows with Id 0 in each set get the next id of that set. For example, a set with Ids 1,
        /// 3, 0, 0 has next 3, so its new rows become 4 and 5; an empty set starts from 0.
        /// </summary>
        public int SaveChanges()
        {
            SaveChangesCount++;
            // New rows (Id 0) get the next id of their set, as the database's identity would.
            foreach (var set in Sets())
            {
                var rows = set.Cast<object>().ToList();
                // OfType<int> drops missing or non-int Ids before Max, and DefaultIfEmpty keeps
                // Max from throwing when none remain.
                var next = rows.Select(x => x.GetType().GetProperty("Id")?.GetValue(x)).OfType<int>().DefaultIfEmpty().Max();
                rows.Where(IsNew).ToList().ForEach(x => x.GetType().GetProperty("Id").SetValue(x, ++next));
            }
            changed = false;
            // The return value is always 0, not a count of saved rows.
            return 0;
        }

        public IEnumerable<TElement> SqlQuery<TElement>(string sql, params object[] parameters)
        {
            List<object> rows;
            // The sql text is ignored. Parameters (3) give the key "3", and (3, "x") give "3,x".
            // Rows of other types stored under the key are filtered out, and a missing key yields
            // an empty list.
            return SqlQueryRows.TryGetValue(string.Join(",", parameters), out rows) ? rows.OfType<TElement>().ToList() : new List<TElement>();
        }

        public void Dispose()
        {
        }
    }
}
