/*
 * Declares a provider of column-chooser groups for the admin list: five named groups (basic info,
 * visiting address, postal address, custom fields, contact info) plus the collection offered as
 * chooser source.
 */
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition
{
    public interface IAdminListColumnChooserGroupDefinition
    {
        ColumnChooserGroup BasicInfoGroup { get; }
        ColumnChooserGroup VisitingAddressGroup { get; }
        ColumnChooserGroup PostalAddressGroup { get; }
        ColumnChooserGroup CustomFieldGroup { get; }
        ColumnChooserGroup ContactInfoGroup { get; }
        ObservableCollection<ColumnChooserGroup> ColumnChooserSource { get; }
    }
}
