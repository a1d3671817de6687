namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>An event a check-point type can be connected to.</summary>
    public class CheckPointEvent
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
