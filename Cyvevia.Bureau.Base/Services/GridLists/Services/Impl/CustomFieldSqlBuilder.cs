/*
 * Supplies the administrators' custom-field definitions and turns definitions into SQL subselect
 * columns, one per definition. Each column is named by ColumnName, so the grid columns that
 * ColumnSourceUpdater creates bind to it.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Unity;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Impl
{
    public class CustomFieldSqlBuilder : ICustomFieldSqlBuilder
    {
        private readonly IUnityContainer container;

        public CustomFieldSqlBuilder(IUnityContainer container)
        {
            this.container = container;
        }

        public IEnumerable<CustomFieldDefinition> GetAdminDefinitions()
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // ToList runs the query before the context is disposed.
                return context.CustomFieldDefinitions.Where(x => x.ValidForAdministrators).OrderBy(x => x.Id).ToList();
            }
        }

        public void AppendSelectStatements(StringBuilder sb, IEnumerable<CustomFieldDefinition> definitions)
        {
            foreach (var definition in definitions)
            {
                // Invariant culture keeps culture-specific formatting out of the id inside the SQL
                // text.
                var id = definition.Id.ToString(CultureInfo.InvariantCulture);
                // Relies on the surrounding query aliasing its person rows as x; definition 7
                // yields a column named CustomField_7.
                sb.AppendLine(", (SELECT cf.Value FROM CustomField AS cf WHERE cf.PersonFk = x.Id AND cf.CustomFieldDefinitionFk = "
                    + id + ") AS [" + ColumnName(definition) + "] ");
            }
        }

        /// <summary>The list column of a custom field.</summary>
        public static string ColumnName(CustomFieldDefinition definition)
        {
            return "CustomField_" + definition.Id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
