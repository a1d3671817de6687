using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.ObjectStateManager
{
    /// <summary>The entities a context tracks.</summary>
    public interface IObjectStateManagerService
    {
        /// <summary>The tracked (added, unchanged or modified; not deleted) entities of type T.</summary>
        IEnumerable<T> SelectEntriesOfType<T>(IBureauDbContext context);
    }
}
