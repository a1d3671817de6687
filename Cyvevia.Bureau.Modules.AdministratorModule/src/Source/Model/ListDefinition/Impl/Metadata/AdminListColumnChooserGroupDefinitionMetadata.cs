/*
 * Gives the five group names and ColumnChooserSource as string constants, each equal to its
 * identifier, so other code can use the constants instead of retyping the literals. Each Path
 * property wraps one of these names in a single-step WPF PropertyPath.
 */
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Impl;
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Impl.Metadata {
    public static class AdminListColumnChooserGroupDefinitionMetadata {
        public const string BasicInfoGroup = "BasicInfoGroup";
        public const string VisitingAddressGroup = "VisitingAddressGroup";
        public const string PostalAddressGroup = "PostalAddressGroup";
        public const string CustomFieldGroup = "CustomFieldGroup";
        public const string ContactInfoGroup = "ContactInfoGroup";
        public const string ColumnChooserSource = "ColumnChooserSource";

        /// <summary>
        /// Each getter builds a new PropertyPath on every read, so two reads give distinct objects
        /// that describe the same path.
        /// </summary>
        public static PropertyPath BasicInfoGroupPath { get { return new PropertyPath(BasicInfoGroup); } }
        public static PropertyPath VisitingAddressGroupPath { get { return new PropertyPath(VisitingAddressGroup); } }
        public static PropertyPath PostalAddressGroupPath { get { return new PropertyPath(PostalAddressGroup); } }
        public static PropertyPath CustomFieldGroupPath { get { return new PropertyPath(CustomFieldGroup); } }
        public static PropertyPath ContactInfoGroupPath { get { return new PropertyPath(ContactInfoGroup); } }
        public static PropertyPath ColumnChooserSourcePath { get { return new PropertyPath(ColumnChooserSource); } }

    }
}
