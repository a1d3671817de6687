namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Base of the work items of a client (operations and their check points).
    /// </summary>
    public class OperationBase
    {
        public int Id { get; set; }

        public string GuidIdentifier { get; set; }

        /// <summary>The administrator responsible for the item.</summary>
        public int? AdministratorFk { get; set; }

        public virtual Person Administrator { get; set; }
    }
}
