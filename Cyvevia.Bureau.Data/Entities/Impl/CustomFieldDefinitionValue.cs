namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>One choice of a list-type custom field.</summary>
    public class CustomFieldDefinitionValue
    {
        public int Id { get; set; }

        public int CustomFieldDefinitionFk { get; set; }

        public string Value { get; set; }
    }
}
