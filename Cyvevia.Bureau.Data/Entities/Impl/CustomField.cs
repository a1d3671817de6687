/*
 * A person's stored value of one custom field, kept as a string whatever field type its definition
 * carries; the person is referenced only by its id.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>A person's value of a custom field.</summary>
    public class CustomField
    {
        public int Id { get; set; }

        public int PersonFk { get; set; }

        public int CustomFieldDefinitionFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CustomFieldDefinitionFk")]
        public virtual CustomFieldDefinition CustomFieldDefinition { get; set; }

        public string Value { get; set; }
    }
}
