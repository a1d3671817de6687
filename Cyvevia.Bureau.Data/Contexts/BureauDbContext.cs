/*
 * Maps the bureau entities onto an existing SQL Server schema with Entity Framework 6 and exposes
 * them as the sets IBureauDbContext requires. The static constructor turns off database
 * initialization before any instance exists, and the instance constructor picks the connection.
 * OnModelCreating adds the table names and join tables that the conventions cannot infer.
 * Administrators and Clients are filtered queries over People rather than tables, so further LINQ
 * on them still runs in SQL; SqlQuery runs raw SQL and loads the rows at once.
 */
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
        /// <summary>
        /// Runs once, before the first instance, so the setting is in place before Entity Framework
        /// first touches the database.
        /// </summary>
        static BureauDbContext()
        {
            Database.SetInitializer<BureauDbContext>(null);
        }

        /// <summary>
        /// ConnectionString is read at each construction, so changing it affects only contexts
        /// created afterwards. With the "name=" form, Entity Framework takes the string only from
        /// the config entry, and fails if that entry is missing instead of treating it as a
        /// database name.
        /// </summary>
        public BureauDbContext()
            : base(ConnectionString ?? "name=BureauDbContext")
        {
        }

        public static string ConnectionString { get; set; }

        /// <summary>
        /// Tables are named as their entities (singular, as dbo.OperationBase); the links that no
        /// entity holds: a tax office shares its person's key, tags and communications meet in
        /// CommunicationItemTag, administrators and their offices in AdministratorOffice.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this, Entity Framework would look for pluralized tables such as dbo.People
            // or dbo.OperationBases.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            // Person is the principal; the tax office row's primary key doubles as its foreign key
            // to Person, so a person has zero or one tax office.
            modelBuilder.Entity<Person>().HasOptional(x => x.TaxOffice).WithRequired();
            // WithMany() with no argument leaves ItemTag without a back collection; the join table
            // and its column names are given because the conventions would not produce them.
            modelBuilder.Entity<Communication>().HasMany(x => x.ItemTags).WithMany()
                .Map(x => x.ToTable("CommunicationItemTag").MapLeftKey("CommunicationFk").MapRightKey("ItemTagFk"));
            // The left key holds the person's id and the right key the id of each linked office.
            modelBuilder.Entity<Person>().HasMany(x => x.Offices).WithMany()
                .Map(x => x.ToTable("AdministratorOffice").MapLeftKey("AdministratorFk").MapRightKey("OfficeFk"));
        }

        public DbSet<Person> People { get; set; }

        /// <summary>
        /// A read-only query: it is filtered in SQL when enumerated, and new administrators are
        /// added through People.
        /// </summary>
        public IQueryable<Person> Administrators => People.Where(x => x.IsAdministrator);

        public DbSet<Office> Offices { get; set; }

        public DbSet<FiscalYearType> FiscalYearTypes { get; set; }

        public DbSet<VersionEntry> VersionEntries { get; set; }

        public DbSet<Setting> Settings { get; set; }

        public DbSet<OperationBase> OperationBases { get; set; }

        public DbSet<OperationType> ClientOperationTypes { get; set; }

        public DbSet<OperationPeriodType> OperationPeriodTypes { get; set; }

        public DbSet<CheckPointType> CheckPointTypes { get; set; }

        public DbSet<CheckPointEvent> CheckPointEvent { get; set; }

        public DbSet<OperationAssignmentType> OperationAssignmentTypes { get; set; }

        public DbSet<CommandType> CommandTypes { get; set; }

        public DbSet<Command> Commands { get; set; }

        public DbSet<CoWorker> CoWorkers { get; set; }

        /// <summary>
        /// The cast is needed because DbContext implements IObjectContextAdapter explicitly.
        /// </summary>
        public System.Data.Entity.Core.Objects.ObjectContext ObjectContext => ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext;

        public bool HasChanges()
        {
            // By default this runs DetectChanges first, so property edits count as well as
            // additions and deletions.
            return ChangeTracker.HasChanges();
        }

        public void DetectChanges()
        {
            ChangeTracker.DetectChanges();
        }

        public DbSet<DocumentNode> DocumentNodes { get; set; }

        public DbSet<Document> Documents { get; set; }

        public DbSet<CustomFieldDefinition> CustomFieldDefinitions { get; set; }

        public DbSet<CustomField> CustomFields { get; set; }

        public DbSet<FolderTemplate> FolderTemplates { get; set; }

        public DbSet<FolderTemplateNode> FolderTemplateNodes { get; set; }

        public DbSet<PersonTemplate> PersonTemplates { get; set; }

        public DbSet<Communication> Communications { get; set; }

        public DbSet<Documents_Communication> Documents_Communications { get; set; }

        public DbSet<CommunicationPerson> CommunicationPersons { get; set; }

        public DbSet<Activity> Activities { get; set; }

        public DbSet<Region> Regions { get; set; }

        public DbSet<CommunicationType> CommunicationTypes { get; set; }

        public DbSet<ItemTag> ItemTags { get; set; }

        public DbSet<Agreement> Agreements { get; set; }

        public DbSet<ExternalCredential> ExternalCredentials { get; set; }

        public DbSet<FiscalYear> FiscalYears { get; set; }

        /// <summary>
        /// Like Administrators, people whose IsActiveClient is false can be reached only through
        /// People.
        /// </summary>
        public IQueryable<Person> Clients => People.Where(x => x.IsActiveClient);

        public DbSet<ClientOfficial> ClientOfficials { get; set; }

        public DbSet<ProgramPath> ProgramPaths { get; set; }

        public DbSet<ActivityAdministrator> ActivityAdministrators { get; set; }

        public DbSet<ActivityStatus> ActivityStatuses { get; set; }

        public DbSet<ActivityPriority> ActivityPriorities { get; set; }

        public IEnumerable<TElement> SqlQuery<TElement>(string sql, params object[] parameters)
        {
            // ToList executes the query right away and buffers every row, so the result can be
            // enumerated more than once after the reader has closed.
            return Database.SqlQuery<TElement>(sql, parameters).ToList();
        }
    }
}
