/*
 * Three property names, each equal to its identifier, with a PropertyPath getter for each. The
 * same three values appear in AdminListDefinitionMetadata, which also has KeyColumnName and the
 * method names.
 */
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Impl;
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Metadata {
    public static class IAdminListDefinitionMetadata {
        public const string Columns = "Columns";
        public const string ColumnChooserSource = "ColumnChooserSource";
        public const string GroupDefinition = "GroupDefinition";

        /// <summary>
        /// A fresh PropertyPath is built on every read.
        /// </summary>
        public static PropertyPath ColumnsPath { get { return new PropertyPath(Columns); } }
        public static PropertyPath ColumnChooserSourcePath { get { return new PropertyPath(ColumnChooserSource); } }
        public static PropertyPath GroupDefinitionPath { get { return new PropertyPath(GroupDefinition); } }

    }
}
