namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>A region the bureau's offices are grouped in.</summary>
    public class Region
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
