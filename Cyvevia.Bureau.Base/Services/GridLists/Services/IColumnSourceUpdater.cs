using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;

namespace Cyvevia.Bureau.Base.Services.GridLists.Services
{
    /// <summary>Brings a list's custom-field columns in step with the custom fields in the database.</summary>
    public interface IColumnSourceUpdater
    {
        /// <summary>
        /// Replaces the custom-field columns of columns (and of customFieldGroup) with one column
        /// per custom field valid for clients (forClients) or administrators (forAdministrators);
        /// showInitially marks them to be shown in new list views; sortByHeader orders the whole
        /// column list by header. The chooser source lists customFieldGroup only while it has
        /// columns.
        /// </summary>
        void Refresh(ObservableCollection<BureauGridColumn> columns, ColumnChooserGroup basicInfoGroup,
            ObservableCollection<ColumnChooserGroup> columnChooserSource, ColumnChooserGroup customFieldGroup,
            bool forClients, bool forAdministrators, bool showInitially, bool sortByHeader);
    }
}
