using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using TimeViewImporter.Model.Entities.Impl;

namespace TimeViewImporter.Model.Services.Impl
{
    /// <summary>
    /// What the bureau checks and the bureau export share: the values entered for this run, and
    /// the time-tracked work of an administrator.
    /// </summary>
    public static class BureauImportHelper
    {
        public static BureauDataParam DataParam { get; set; }

        public static IQueryable<Person> GetTimeTrackedClients(IBureauDbContext context, Person administrator)
        {
            return context.GetTimeTrackedClients(administrator);
        }

        public static IQueryable<Operation> GetTimeTrackedOperations(IBureauDbContext context, Person administrator)
        {
            return context.GetTimeTrackedOperations(administrator);
        }
    }
}
