/*
 * Declares an admin list definition: grid columns, column-chooser groups and the group definition
 * it carries. The properties are get-only, though the collections they return can still change.
 */
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;
using Cyvevia.Bureau.Data.Entities;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition
{
    public interface IAdminListDefinition
    {
        ObservableCollection<BureauGridColumn> Columns { get; }
        ObservableCollection<ColumnChooserGroup> ColumnChooserSource { get; }
        IAdminListColumnChooserGroupDefinition GroupDefinition { get; }
    }
}
