using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Contexts
{
    public static class BureauDbContextExtensions
    {
        /// <summary>
        /// Time-tracked clients that the administrator is responsible for.
        /// </summary>
        public static IQueryable<Person> GetTimeTrackedClients(this IBureauDbContext context, Person administrator)
        {
            return context.People.Where(x => x.IsTimeTracked && x.ClientResponsibleFk == administrator.Id);
        }

        /// <summary>
        /// Operations of a time-tracked type, on time-tracked clients, that the administrator is
        /// responsible for.
        /// </summary>
        public static IQueryable<Operation> GetTimeTrackedOperations(this IBureauDbContext context, Person administrator)
        {
            return context.OperationBases.OfType<Operation>()
                .Where(x => x.AdministratorFk == administrator.Id && x.Client.IsTimeTracked && x.OperationType.IsTimeTracked);
        }
    }
}
