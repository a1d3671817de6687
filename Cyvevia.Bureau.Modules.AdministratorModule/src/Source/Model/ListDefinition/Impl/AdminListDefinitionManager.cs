/*
 * Joins the administrator list's column definition, data source and column updater into one object
 * for the grid. The constructor resolves the three collaborators and republishes the definition's
 * column and chooser collections. GetData passes straight through to the data source.
 * RefreshColumns hands those same collections, with the definition's groups, to the column source
 * updater.
 */
using System.Collections.ObjectModel;
using System.Data;

using Unity;

using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;
using Cyvevia.Bureau.Base.Services.GridLists.Services;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Impl {
    /// <summary>
    /// Handles all Grid List definitions that will be used into the BureauGrid Component.
    /// </summary>
    public class AdminListDefinitionManager : IAdminListDefinitionManager {
        private readonly IColumnSourceUpdater columnSourceUpdater;
        private readonly IAdminListDataSource dataSource;
        private readonly IAdminListDefinition listDefinition;

        public AdminListDefinitionManager(IUnityContainer container) {
            dataSource = container.Resolve<IAdminListDataSource>();
            listDefinition = container.Resolve<IAdminListDefinition>();
            columnSourceUpdater = container.Resolve<IColumnSourceUpdater>();

            ColumnChooserSource = listDefinition.ColumnChooserSource;
            ColumnsSource = listDefinition.Columns;
        }

        public ObservableCollection<ColumnChooserGroup> ColumnChooserSource { get; private set; }

        public ObservableCollection<BureauGridColumn> ColumnsSource { get; private set; }

        /// <summary>
        /// Returns null when the data source's query fails, so the grid side must expect it.
        /// </summary>
        public DataTable GetData(ListViewSubTypeEnum listViewSubTypeEnum) {
            return dataSource.GetData(listViewSubTypeEnum);
        }

        public void RefreshColumns() {
            IAdminListColumnChooserGroupDefinition definition = listDefinition.GroupDefinition;

            // The groups come from the same definition that supplied ColumnsSource and
            // ColumnChooserSource, so the collections and groups passed to the updater belong
            // together.
            columnSourceUpdater.Refresh(
                ColumnsSource,
                definition.BasicInfoGroup,
                ColumnChooserSource,
                definition.CustomFieldGroup,
                false,
                true,
                false,
                true);
        }
    }
}
