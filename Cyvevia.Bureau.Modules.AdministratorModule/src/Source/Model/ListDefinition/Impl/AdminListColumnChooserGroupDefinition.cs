/*
 * Builds the tree of column chooser groups for the administrator list. There are five groups
 * labelled from resources, and the postal and visiting address groups are nested as children of
 * the contact information group. ColumnChooserSource holds only the three top-level groups, in the
 * order basic information, contact information, custom fields. Each group is also exposed on its
 * own property, so callers can reach a nested group without walking the tree; all properties are
 * set once in the constructor.
 */
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using System.Collections.ObjectModel;


namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Impl
{
    internal class AdminListColumnChooserGroupDefinition : IAdminListColumnChooserGroupDefinition
    {
        
        public AdminListColumnChooserGroupDefinition()
        {
            BasicInfoGroup = new ColumnChooserGroup(ResourcesAdministrator.Basic_Information);
            VisitingAddressGroup = new ColumnChooserGroup(ResourcesAdministrator.Visiting_Address);
            PostalAddressGroup = new ColumnChooserGroup(ResourcesAdministrator.Postal_Address);
            CustomFieldGroup = new ColumnChooserGroup(ResourcesAdministrator.Custom_Field);
            ContactInfoGroup = new ColumnChooserGroup(ResourcesAdministrator.Contact_Info);

            // Postal is added before visiting, so it comes first under contact information;
            // neither address group appears at top level.
            ContactInfoGroup.Children.Add(PostalAddressGroup);
            ContactInfoGroup.Children.Add(VisitingAddressGroup);

            ColumnChooserSource = new ObservableCollection<ColumnChooserGroup>
                {
                    BasicInfoGroup,
                    ContactInfoGroup,
                    CustomFieldGroup
                };
        }
        public ColumnChooserGroup BasicInfoGroup
        {
            get;
            private set;
        }

        public ColumnChooserGroup VisitingAddressGroup
        {
            get;
            private set;
        }

        public ColumnChooserGroup PostalAddressGroup
        {
            get;
            private set;
        }

        public ColumnChooserGroup CustomFieldGroup
        {
            get;
            private set;
        }

        public ColumnChooserGroup ContactInfoGroup
        {
            get;
            private set;
        }

        public ObservableCollection<ColumnChooserGroup> ColumnChooserSource
        {
            get;
            private set;
        }
    }
}
