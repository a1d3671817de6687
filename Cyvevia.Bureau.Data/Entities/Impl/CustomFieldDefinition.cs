using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>A field the bureau adds to clients or administrators.</summary>
    public class CustomFieldDefinition
    {
        public CustomFieldDefinition()
        {
            Values = new HashSet<CustomFieldDefinitionValue>();
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public int CustomFieldTypeFk { get; set; }

        public bool ValidForClients { get; set; }

        public bool ValidForAdministrators { get; set; }

        /// <summary>The choices of a list field.</summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CustomFieldDefinitionFk")]
        public virtual ICollection<CustomFieldDefinitionValue> Values { get; set; }
    }
}
