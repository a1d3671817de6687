namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>A tag put on communications and other items to filter them.</summary>
    public class ItemTag
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
