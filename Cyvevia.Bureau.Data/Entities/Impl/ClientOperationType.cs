namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class ClientOperationType
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public bool IsTimeTracked { get; set; }
    }
}
