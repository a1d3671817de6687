/*
 * Names as string constants, each equal to its identifier: three lowercase names, the two source
 * names and two further names. Only the two source names also come as PropertyPath values.
 */
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Impl;
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Impl.Metadata {
    public static class AdminListDefinitionManagerMetadata {
        /// <summary>
        /// Unlike the rest, these values start with a lowercase letter, matching their identifiers
        /// exactly.
        /// </summary>
        public const string columnSourceUpdater = "columnSourceUpdater";
        public const string dataSource = "dataSource";
        public const string listDefinition = "listDefinition";
        public const string ColumnChooserSource = "ColumnChooserSource";
        public const string ColumnsSource = "ColumnsSource";
        public const string GetData = "GetData";
        public const string RefreshColumns = "RefreshColumns";

        /// <summary>
        /// A new PropertyPath is created on each read of these properties.
        /// </summary>
        public static PropertyPath ColumnChooserSourcePath { get { return new PropertyPath(ColumnChooserSource); } }
        public static PropertyPath ColumnsSourcePath { get { return new PropertyPath(ColumnsSource); } }

    }
}
