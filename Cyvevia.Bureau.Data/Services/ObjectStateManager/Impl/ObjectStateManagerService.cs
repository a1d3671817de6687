using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.ObjectStateManager.Impl
{
    public class ObjectStateManagerService : IObjectStateManagerService
    {
        /// <summary>
        /// Reads the Local view of every set of the context whose entity type can hold a T (a
        /// DbSet's Local holds the tracked entities that are not deleted).
        /// </summary>
        public IEnumerable<T> SelectEntriesOfType<T>(IBureauDbContext context)
        {
            return typeof(IBureauDbContext).GetProperties()
                .Where(x => x.PropertyType.IsGenericType && x.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                .Where(x => x.PropertyType.GetGenericArguments()[0].IsAssignableFrom(typeof(T)))
                .SelectMany(x => ((IEnumerable)x.PropertyType.GetProperty("Local").GetValue(x.GetValue(context))).OfType<T>())
                .Distinct()
                .ToList();
        }
    }
}
