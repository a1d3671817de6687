using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services
{
    public static class ListDefinitionHelper
    {
        /// <summary>
        /// Appends a column of the group for each { field, header, chooser text } triple, in the
        /// given order.
        /// </summary>
        public static void AppendUnsortedColumns(List<BureauGridColumn> columns, ColumnChooserGroup group, string[][] definitions)
        {
            foreach (var definition in definitions)
            {
                var column = BureauGridColumn.Create(group, definition[0], definition[1]);
                column.ChooserText = definition[2];
                columns.Add(column);
            }
        }
    }
}
