using System.Collections.Generic;
using System.Text;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services
{
    /// <summary>Builds the SQL that reads custom-field values as extra columns of a list.</summary>
    public interface ICustomFieldSqlBuilder
    {
        /// <summary>The custom fields that administrators have.</summary>
        IEnumerable<CustomFieldDefinition> GetAdminDefinitions();

        /// <summary>
        /// Appends one column per field (", (SELECT ...) AS [CustomField_id]") reading the value of
        /// row x (x.Id is the person).
        /// </summary>
        void AppendSelectStatements(StringBuilder sb, IEnumerable<CustomFieldDefinition> definitions);
    }
}
