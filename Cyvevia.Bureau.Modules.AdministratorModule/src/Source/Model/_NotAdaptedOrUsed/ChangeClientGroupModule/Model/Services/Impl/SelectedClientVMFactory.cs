/*
 * Builds selected-client view models from administrator rows in the database. Both public methods
 * resolve a database context from the container, hand a query over Administrators to ParseQuery
 * and dispose the context afterwards; one takes every row, the other filters by the given ids.
 * ParseQuery reads only seven columns, copies them into detached Person objects and appends one
 * view model per row to the caller's list, which is filled in place rather than returned.
 */
using System.Collections.Generic;
using System.Linq;
using Unity;
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Services.Impl
{
    internal class SelectedClientVMFactory : ISelectedClientVMFactory
    {
        readonly IUnityContainer container;

        public SelectedClientVMFactory(IUnityContainer container)
        {
            this.container = container;
        }

        /// <summary>
        /// Loads every administrator, not just a chosen subset; ToList inside ParseQuery runs the
        /// query before the context is disposed.
        /// </summary>
        public void GetAllIdsInDatabase(IList<ISelectedClientVM> clientVMs)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                ParseQuery(context.Administrators, clientVMs);
            }
        }

        public void Parse(IList<ISelectedClientVM> clientVMs, IEnumerable<int> clientIds)
        {
            var context = container.Resolve<IBureauDbContext>();
            try
            {
                // Ids that match no administrator add nothing, and an id repeated in clientIds
                // still yields one view model, because the filter is applied per row.
                ParseQuery(context.Administrators.Where(x => clientIds.Contains(x.Id)), clientVMs);
            }
            finally
            {
                context?.Dispose();
            }
        }

        void ParseQuery(IQueryable<Person> queryable, ICollection<ISelectedClientVM> clientVMs)
        {
            // Projecting to an anonymous type before the first ToList limits the columns fetched;
            // the Person objects are built afterwards in memory, and existing entries in clientVMs
            // are kept, with new ones appended in result order.
            queryable.Select(x => new { x.Id, x.PersonTypeFk, x.CompanyName, x.FirstName, x.LastName, x.Email, x.Email2 })
                .ToList()
                .Select(x => new Person
                {
                    Id = x.Id,
                    PersonTypeFk = x.PersonTypeFk,
                    CompanyName = x.CompanyName,
                    FirstName = x.FirstName,
                    LastName = x.LastName,
                    Email = x.Email,
                    Email2 = x.Email2
                })
                .ToList()
                .ForEach(x => clientVMs.Add(GetVM(x)));
        }

        ISelectedClientVM GetVM(Person person)
        {
            // One view model is resolved per person and its bound values are filled; the display
            // name comes from ClientFullNameParser rather than from a single column.
            var vm = container.Resolve<ISelectedClientVM>();
            vm.ClientIdB.Value = person.Id;
            vm.EmailB.Value = person.Email;
            vm.Email2B.Value = person.Email2;
            vm.NameB.Value = ClientFullNameParser.Parse(person);
            return vm;
        }
    }
}
