/*
 * Names as string constants, each equal to its identifier, split into four property names and two
 * method names. Three of the property names also come as WPF PropertyPath values.
 */
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Impl;
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Impl.Metadata {
    public static class AdminListDefinitionMetadata {
        public const string KeyColumnName = "KeyColumnName";
        public const string Columns = "Columns";
        public const string ColumnChooserSource = "ColumnChooserSource";
        public const string GroupDefinition = "GroupDefinition";

        //Method names
        public const string DefineColumns = "DefineColumns";
        public const string GetColumns = "GetColumns";

        /// <summary>
        /// Each read builds a fresh PropertyPath from the matching constant above.
        /// </summary>
        public static PropertyPath ColumnsPath { get { return new PropertyPath(Columns); } }
        public static PropertyPath ColumnChooserSourcePath { get { return new PropertyPath(ColumnChooserSource); } }
        public static PropertyPath GroupDefinitionPath { get { return new PropertyPath(GroupDefinition); } }

    }
}
