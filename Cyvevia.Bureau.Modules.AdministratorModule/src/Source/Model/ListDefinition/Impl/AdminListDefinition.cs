/*
 * Defines the set of columns the administrator list grid can show, together with the column
 * chooser groups they belong to. The constructor resolves the group definition first and copies
 * its chooser source. Only then does it build the columns, because column creation reads the
 * groups from GroupDefinition. Basic and contact columns are created directly, and postal and
 * visiting address columns are appended through the list helper. The combined list is sorted by
 * header into the collection the grid uses.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Unity;

using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridLists.Services;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Impl {
    internal class AdminListDefinition : IAdminListDefinition {
        private const string KeyColumnName = "Id";

        public AdminListDefinition(IUnityContainer container) {
            GroupDefinition = container.Resolve<IAdminListColumnChooserGroupDefinition>();
            ColumnChooserSource = GroupDefinition.ColumnChooserSource;

            Columns = DefineColumns();
        }

        /// <summary>
        /// Columns, ColumnChooserSource and GroupDefinition are set only in the constructor, and
        /// callers receive these same instances.
        /// </summary>
        public ObservableCollection<BureauGridColumn> Columns { get; private set; }
        public ObservableCollection<ColumnChooserGroup> ColumnChooserSource { get; private set; }
        public IAdminListColumnChooserGroupDefinition GroupDefinition { get; private set; }

        private ObservableCollection<BureauGridColumn> DefineColumns() {
            ColumnChooserGroup basicInfoGroup = GroupDefinition.BasicInfoGroup;
            ColumnChooserGroup contactInfoGroup = GroupDefinition.ContactInfoGroup;

            var columns = GetColumns(basicInfoGroup, contactInfoGroup);
            // Each inner array holds a dotted field name such as PostalAddress.City followed by
            // two resource strings, and the helper adds the resulting columns to the list passed
            // in under the given group.
            ListDefinitionHelper.AppendUnsortedColumns(
                columns,
                GroupDefinition.PostalAddressGroup,
                new[] {
                    new[] { "PostalAddress.Row1", ResourcesAdministrator.Postal_Address_Row_1_Header, ResourcesAdministrator.Postal_Address_Row_1 },
                    new[] { "PostalAddress.Row2", ResourcesAdministrator.Postal_Address_Row_2_Header, ResourcesAdministrator.Postal_Address_Row_2 },
                    new[] { "PostalAddress.PostalCode", ResourcesAdministrator.Postal_Postal_Address_Header, ResourcesAdministrator.Postal_Code },
                    new[] { "PostalAddress.City",ResourcesAdministrator.Postal_City_Header, ResourcesAdministrator.Postal_City },
                    new[] { "PostalAddress.Country", ResourcesAdministrator.Postal_Country_Header, ResourcesAdministrator.Country }
                });

            ListDefinitionHelper.AppendUnsortedColumns(
                columns,
                GroupDefinition.VisitingAddressGroup,
                new[] {
                    new[] { "VisitAddress.Row1", ResourcesAdministrator.Visiting_Address_Row_1_Header, ResourcesAdministrator.Visiting_Address_Row_1 },
                    new[] { "VisitAddress.Row2", ResourcesAdministrator.Visiting_Address_Row_2_Header, ResourcesAdministrator.Visiting_Address_Row_2 },
                    new[] { "VisitAddress.PostalCode", ResourcesAdministrator.Visiting_Postal_Address_Header, ResourcesAdministrator.Postal_Code },
                    new[] { "VisitAddress.City", ResourcesAdministrator.Visiting_City, ResourcesAdministrator.City },
                    new[] { "VisitAddress.Country", ResourcesAdministrator.Visiting_Country, ResourcesAdministrator.Country }
                });

            // OrderBy is a stable sort, so the final order is alphabetical by header, and columns
            // with equal headers keep the order in which they were added.
            return new ObservableCollection<BureauGridColumn>(columns.OrderBy(x => x.Header));
        }

        private List<BureauGridColumn> GetColumns(ColumnChooserGroup basicInfoGroup, ColumnChooserGroup contactInfoGroup) {
            var columns = new List<BureauGridColumn>();

            // The key column Id is created without a chooser group and marked HideAlways, so it
            // stays in the column set but is never shown.
            columns.Add(ColumnFactory.Create(KeyColumnName).HideAlways());
            // Only the five columns marked ShowInitially get that flag. The remaining basic and
            // contact columns are created without it.
            columns.Add(BureauGridColumn.Create(basicInfoGroup, "FullName", ResourcesAdministrator.Name).ShowInitially());
            columns.Add(BureauGridColumn.Create(basicInfoGroup, "Signature", ResourcesAdministrator.Signature).ShowInitially());
            columns.Add(BureauGridColumn.Create(basicInfoGroup, "FirstName", ResourcesAdministrator.First_Name).ShowInitially());
            columns.Add(BureauGridColumn.Create(basicInfoGroup, "LastName", ResourcesAdministrator.Last_Name).ShowInitially());
            columns.Add(BureauGridColumn.Create(basicInfoGroup, "Office", ResourcesAdministrator.Office).ShowInitially());
            columns.Add(BureauGridColumn.Create(basicInfoGroup, "DbKey", ResourcesAdministrator.Database_Key));
            columns.Add(BureauGridColumn.Create(basicInfoGroup, "IsActiveAdministrator", ResourcesAdministrator.Active));
            columns.Add(BureauGridColumn.Create(basicInfoGroup, "EmploymentNumber", ResourcesAdministrator.Employee_Number));
            columns.Add(BureauGridColumn.Create(basicInfoGroup, "AccessLevelType", ResourcesAdministrator.Access_Rights));
            columns.Add(BureauGridColumn.Create(basicInfoGroup, "Ssn", ResourcesAdministrator.Private_Person_SSN));

            // Culture checks decide the country-specific columns: AuditorType is added only under
            // the Swedish culture and MNENumber only under the Danish one. The column set is
            // therefore fixed per culture when the definition is constructed.
            if(ThreadCurrentCulturesHelper.IsSweden) {
                columns.Add(BureauGridColumn.Create(basicInfoGroup, "AuditorType", ResourcesAdministrator.Auditor_Type));
            }

            if(ThreadCurrentCulturesHelper.IsDenmark) {
                columns.Add(BureauGridColumn.Create(basicInfoGroup, "MNENumber", ResourcesAdministrator.MNE_Number));
            }

            // Contact columns go into the contact info group, and the Phone3 field is the one
            // shown under the mobile header.
            columns.Add(BureauGridColumn.Create(contactInfoGroup, "Email", ResourcesAdministrator.Email));
            columns.Add(BureauGridColumn.Create(contactInfoGroup, "Email2", ResourcesAdministrator.Email2));
            columns.Add(BureauGridColumn.Create(contactInfoGroup, "Phone3", ResourcesAdministrator.Mobile));
            columns.Add(BureauGridColumn.Create(contactInfoGroup, "Phone1", ResourcesAdministrator.Phone_1));
            columns.Add(BureauGridColumn.Create(contactInfoGroup, "Phone2", ResourcesAdministrator.Phone_2));
            columns.Add(BureauGridColumn.Create(contactInfoGroup, "Url", ResourcesAdministrator.Homepage));

            return columns;
        }
    }
}
