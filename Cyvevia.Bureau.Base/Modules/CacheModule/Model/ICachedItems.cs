using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model
{
    /// <summary>A list of choices read from the database, read again on each call.</summary>
    public interface ICachedItems
    {
        IList<CachedItem> GetItems();
    }
}
