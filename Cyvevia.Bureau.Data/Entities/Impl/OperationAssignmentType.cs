namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>A kind of assignment (responsibility) an operation type belongs to.</summary>
    public class OperationAssignmentType
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
