/*
 * Rebuilds a list's custom-field columns from the database. It drops the columns flagged
 * IsCustomField and empties the custom-field group, then adds one column per matching definition
 * in Id order. It can reorder the whole list by header, and finally adds the custom-field group to
 * the chooser source or removes it, depending on whether the group got columns.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;
using Cyvevia.Bureau.Data.Contexts;
using Unity;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services.Impl
{
    public class ColumnSourceUpdater : IColumnSourceUpdater
    {
        private readonly IUnityContainer container;

        public ColumnSourceUpdater(IUnityContainer container)
        {
            this.container = container;
        }

        public void Refresh(ObservableCollection<BureauGridColumn> columns, ColumnChooserGroup basicInfoGroup,
            ObservableCollection<ColumnChooserGroup> columnChooserSource, ColumnChooserGroup customFieldGroup,
            bool forClients, bool forAdministrators, bool showInitially, bool sortByHeader)
        {
            // ToList copies the matches first, because removing items from the collection while
            // enumerating it would throw.
            foreach (var old in columns.Where(x => x.IsCustomField).ToList())
            {
                columns.Remove(old);
            }
            customFieldGroup.Columns.Clear();

            using (var context = container.Resolve<IBureauDbContext>())
            {
                var definitions = context.CustomFieldDefinitions
                    .Where(x => (forClients && x.ValidForClients) || (forAdministrators && x.ValidForAdministrators))
                    .OrderBy(x => x.Id).ToList();
                foreach (var definition in definitions)
                {
                    // Create also adds the column to customFieldGroup.Columns, and the chooser
                    // check at the end relies on that.
                    var column = BureauGridColumn.Create(customFieldGroup, CustomFieldSqlBuilder.ColumnName(definition), definition.Name);
                    column.IsCustomField = true;
                    if (showInitially) column.ShowInitially();
                    columns.Add(column);
                }
            }

            if (sortByHeader)
            {
                var sorted = columns.OrderBy(x => x.Header).ToList();
                for (var i = 0; i < sorted.Count; i++)
                {
                    // Moves items instead of rebuilding the collection, so the same collection
                    // instance stays bound; after step i, positions 0 to i hold the sorted order.
                    columns.Move(columns.IndexOf(sorted[i]), i);
                }
            }

            var hasCustomFields = customFieldGroup.Columns.Any();
            if (hasCustomFields && !columnChooserSource.Contains(customFieldGroup)) columnChooserSource.Add(customFieldGroup);
            if (!hasCustomFields && columnChooserSource.Contains(customFieldGroup)) columnChooserSource.Remove(customFieldGroup);
        }
    }
}
