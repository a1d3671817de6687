/*
 * Declares a manager combining data access and column layout for the admin list. GetData returns a
 * DataTable per list-view subtype, and two observable collections expose columns and chooser
 * groups.
 */
using System.Collections.ObjectModel;
using System.Data;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition
{
    public interface IAdminListDefinitionManager
    {
        DataTable GetData(ListViewSubTypeEnum listViewSubTypeEnum);

        ObservableCollection<BureauGridColumn> ColumnsSource { get; }
        ObservableCollection<ColumnChooserGroup> ColumnChooserSource { get; }
        void RefreshColumns();
    }
}
