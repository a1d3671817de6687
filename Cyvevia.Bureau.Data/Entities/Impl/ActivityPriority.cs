namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A priority an activity can have.
    /// </summary>
    public class ActivityPriority
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
