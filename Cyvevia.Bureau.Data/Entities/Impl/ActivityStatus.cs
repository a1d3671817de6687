namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A status an activity can have (3 is finished).
    /// </summary>
    public class ActivityStatus
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
