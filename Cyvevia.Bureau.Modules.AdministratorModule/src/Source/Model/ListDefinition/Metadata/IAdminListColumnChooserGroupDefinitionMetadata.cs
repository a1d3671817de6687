/*
 * Same six names and PropertyPath getters as AdminListColumnChooserGroupDefinitionMetadata in the
 * Impl.Metadata namespace, with identical string values, here under the ListDefinition.Metadata
 * namespace. Because the values match, a constant from either class equals its counterpart.
 */
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Impl;
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Metadata {
    public static class IAdminListColumnChooserGroupDefinitionMetadata {
        public const string BasicInfoGroup = "BasicInfoGroup";
        public const string VisitingAddressGroup = "VisitingAddressGroup";
        public const string PostalAddressGroup = "PostalAddressGroup";
        public const string CustomFieldGroup = "CustomFieldGroup";
        public const string ContactInfoGroup = "ContactInfoGroup";
        public const string ColumnChooserSource = "ColumnChooserSource";

        /// <summary>
        /// Each getter returns a new single-step PropertyPath per read, naming a property on
        /// whatever object the binding uses as its source.
        /// </summary>
        public static PropertyPath BasicInfoGroupPath { get { return new PropertyPath(BasicInfoGroup); } }
        public static PropertyPath VisitingAddressGroupPath { get { return new PropertyPath(VisitingAddressGroup); } }
        public static PropertyPath PostalAddressGroupPath { get { return new PropertyPath(PostalAddressGroup); } }
        public static PropertyPath CustomFieldGroupPath { get { return new PropertyPath(CustomFieldGroup); } }
        public static PropertyPath ContactInfoGroupPath { get { return new PropertyPath(ContactInfoGroup); } }
        public static PropertyPath ColumnChooserSourcePath { get { return new PropertyPath(ColumnChooserSource); } }

    }
}
