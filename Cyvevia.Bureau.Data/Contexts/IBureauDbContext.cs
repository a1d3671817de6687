using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Contexts
{
    /// <summary>
    /// The bureau database (Entity Framework 6). BureauDbContext is the SQL Server context; tests
    /// hand in an in-memory one. Each table is a DbSet property of its own.
    /// </summary>
    public interface IBureauDbContext : IDisposable
    {
        DbSet<Person> People { get; }

        /// <summary>The people who are administrators.</summary>
        IQueryable<Person> Administrators { get; }

        DbSet<Office> Offices { get; }

        DbSet<FiscalYearType> FiscalYearTypes { get; }

        DbSet<VersionEntry> VersionEntries { get; }

        DbSet<Setting> Settings { get; }

        DbSet<OperationBase> OperationBases { get; }

        DbSet<OperationType> ClientOperationTypes { get; }

        DbSet<OperationPeriodType> OperationPeriodTypes { get; }

        DbSet<CheckPointType> CheckPointTypes { get; }

        DbSet<CheckPointEvent> CheckPointEvent { get; }

        DbSet<OperationAssignmentType> OperationAssignmentTypes { get; }

        DbSet<CommandType> CommandTypes { get; }

        DbSet<Command> Commands { get; }

        DbSet<CoWorker> CoWorkers { get; }

        /// <summary>The Entity Framework object context, for store commands (ExecuteStoreCommand).</summary>
        System.Data.Entity.Core.Objects.ObjectContext ObjectContext { get; }

        /// <summary>Whether added, removed or changed entities wait for SaveChanges.</summary>
        bool HasChanges();

        /// <summary>Looks for property changes of tracked entities.</summary>
        void DetectChanges();

        DbSet<DocumentNode> DocumentNodes { get; }

        DbSet<Document> Documents { get; }

        DbSet<CustomFieldDefinition> CustomFieldDefinitions { get; }

        DbSet<CustomField> CustomFields { get; }

        DbSet<FolderTemplate> FolderTemplates { get; }

        DbSet<FolderTemplateNode> FolderTemplateNodes { get; }

        DbSet<PersonTemplate> PersonTemplates { get; }

        DbSet<Communication> Communications { get; }

        DbSet<Documents_Communication> Documents_Communications { get; }

        DbSet<CommunicationPerson> CommunicationPersons { get; }

        DbSet<Activity> Activities { get; }

        DbSet<Region> Regions { get; }

        DbSet<CommunicationType> CommunicationTypes { get; }

        DbSet<ItemTag> ItemTags { get; }

        DbSet<Agreement> Agreements { get; }

        DbSet<ExternalCredential> ExternalCredentials { get; }

        DbSet<FiscalYear> FiscalYears { get; }

        /// <summary>The people who are active clients.</summary>
        IQueryable<Person> Clients { get; }

        DbSet<ClientOfficial> ClientOfficials { get; }

        DbSet<ProgramPath> ProgramPaths { get; }

        DbSet<ActivityAdministrator> ActivityAdministrators { get; }

        DbSet<ActivityStatus> ActivityStatuses { get; }

        DbSet<ActivityPriority> ActivityPriorities { get; }

        int SaveChanges();

        /// <summary>
        /// Runs a raw SQL query whose rows are mapped to TElement by column name.
        /// </summary>
        IEnumerable<TElement> SqlQuery<TElement>(string sql, params object[] parameters);
    }
}
