/*
 * Builds the data layer's Entity Framework model without a database and checks it. OfflineModel
 * derives from BureauDbContext so it can reach its protected OnModelCreating: it registers the
 * entity type of each DbSet<> property the context declares, runs the context's own configuration
 * on the same builder, and builds for SQL Server 2008. One test walks the model's
 * conceptual-to-store mapping for store columns no entity property maps and for plural table
 * names. The other two attach entities to Tracking, a DbContext compiled from that model, and
 * check what relationship fix-up leaves in navigation collections.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.Pluralization;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Xunit;

namespace Cyvevia.Bureau.Data.Tests
{
    public class ModelTests
    {
        /// <summary>BureauDbContext's model for SQL Server 2008, built as the context builds it, with no server.</summary>
        private sealed class OfflineModel : BureauDbContext
        {
            /// <summary>
            /// Passing DbProviderInfo with the provider name and the manifest token "2008" lets EF
            /// pick store types without opening a connection to ask a server for them.
            /// </summary>
            public DbModel Build()
            {
                var builder = new DbModelBuilder();
                // The entity type is the DbSet's single generic argument, so a DbSet<Person>
                // property registers Person.
                foreach (var set in typeof(BureauDbContext).GetProperties().Where(x => x.PropertyType.IsGenericType && x.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
                    builder.RegisterEntityType(set.PropertyType.GetGenericArguments()[0]);
                // Running this after the registrations applies the context's own mapping
                // configuration to the entity types registered above.
                OnModelCreating(builder);
                return builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008"));
            }
        }

        /// <summary>A context over that model which tracks entities and never reaches a server.</summary>
        private sealed class Tracking : DbContext
        {
            static Tracking()
            {
                // With no initializer, EF does not try to create or check a database the first
                // time the context is used, which would need a server.
                Database.SetInitializer<Tracking>(null);
            }

            /// <summary>
            /// A compiled model makes EF use OfflineModel's mapping instead of building one from
            /// Tracking, which declares no sets, so entities are reached through Set&lt;T&gt;();
            /// true hands ownership of the new SqlConnection to the context.
            /// </summary>
            public Tracking()
                : base(new System.Data.SqlClient.SqlConnection(), new OfflineModel().Build().Compile(), true)
            {
            }
        }

        [Fact]
        public void EveryStoreColumnIsAnEntityPropertyAndEveryTableNameSingular()
        {
            var model = new OfflineModel().Build();
            var mapping = model.ConceptualToStoreMapping;
            // Each fragment maps one entity type to one store table; only scalar property mappings
            // count as declared, each recorded as "Table.Column".
            var fragments = mapping.EntitySetMappings.SelectMany(x => x.EntityTypeMappings).SelectMany(x => x.Fragments).ToList();
            var declared = new HashSet<string>(fragments.SelectMany(f => f.PropertyMappings.OfType<ScalarPropertyMapping>()
                .Select(p => f.StoreEntitySet.Table + "." + p.Column.Name)));
            // Tables some entity fragment maps; every other store entity set is a link table that
            // EF generates for a many-to-many relationship.
            var entityTables = new HashSet<string>(fragments.Select(x => x.StoreEntitySet.Table));
            var plurals = new EnglishPluralizationService();

            // A table that no entity maps is a many-to-many link table: its columns are named as the
            // code names keys (...Fk), never EF's own "Type_Id".
            var invented = model.StoreModel.Container.EntitySets
                .SelectMany(t => t.ElementType.Properties.Select(c => t.Table + "." + c.Name)
                    .Where(c => entityTables.Contains(t.Table) ? !declared.Contains(c) : !c.EndsWith("Fk")))
                .ToList();
            // A table is reported only when its name differs from the entity's name and equals the
            // English plural of it, so an entity whose plural is its own name is never reported.
            var plural = mapping.EntitySetMappings.SelectMany(x => x.EntityTypeMappings).SelectMany(m => m.Fragments
                .Select(f => f.StoreEntitySet.Table).Where(t => t != m.EntityType.Name && t == plurals.Pluralize(m.EntityType.Name))).ToList();

            Assert.True(invented.Count == 0, "Columns no entity property declares: " + string.Join(", ", invented));
            Assert.True(plural.Count == 0, "Plural table names: " + string.Join(", ", plural));
        }

        // CopyOrMoveCommunicationTask puts the original's tags on the copy: a tag stays on both.
        [Fact]
        public void A_tag_put_on_a_copy_stays_on_the_original()
        {
            // Attach marks the original Unchanged and Add marks the copy Added, and both hold the
            // same tag instance.
            using (var db = new Tracking())
            {
                var tag = new ItemTag { Id = 1, Name = "Invoice" };
                var original = new Communication { Id = 1 };
                original.ItemTags.Add(tag);
                db.Set<Communication>().Attach(original);
                var copy = new Communication();
                copy.ItemTags.Add(tag);
                db.Set<Communication>().Add(copy);

                // DetectChanges runs relationship fix-up over the many-to-many collections; the
                // asserts check that the tag stays in both collections rather than moving from one
                // owner to the other.
                db.ChangeTracker.DetectChanges();

                Assert.Contains(tag, original.ItemTags);
                Assert.Contains(tag, copy.ItemTags);
            }
        }

        // The responsible-per-year dialog (ClientOperationModule's AssignmentsViewModel) reads a year's assignments
        // through FiscalYear.OperationAssignments: those whose FiscalYearFk names the year.
        [Fact]
        public void A_years_assignments_are_those_naming_it_by_FiscalYearFk()
        {
            using (var db = new Tracking())
            {
                // Attach returns the tracked entity, so year is the instance whose
                // OperationAssignments collection fix-up fills.
                var year = db.Set<FiscalYear>().Attach(new FiscalYear { Id = 1 });
                db.Set<FiscalYear>().Attach(new FiscalYear { Id = 2 });
                // The assignments carry only the foreign key, not a navigation, so the year's
                // collection can hold assignment 5 only if EF matches FiscalYearFk against the
                // year's key; assignment 6 names year 2 and must stay out.
                db.Set<OperationAssignment>().Attach(new OperationAssignment { Id = 5, FiscalYearFk = 1 });
                db.Set<OperationAssignment>().Attach(new OperationAssignment { Id = 6, FiscalYearFk = 2 });

                Assert.Equal(new[] { 5 }, year.OperationAssignments.Select(x => x.Id));
            }
        }
    }
}
