namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model
{
    /// <summary>One choice of a cached list: its id and display name.</summary>
    public class CachedItem
    {
        public int? Id { get; set; }

        public string Name { get; set; }
    }
}
