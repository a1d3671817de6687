/*
 * Four of the names held in AdminListDefinitionManagerMetadata, with the same values, as constants
 * and PropertyPath getters; the three lowercase names are not included here.
 */
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Impl;
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Metadata {
    public static class IAdminListDefinitionManagerMetadata {
        public const string ColumnChooserSource = "ColumnChooserSource";
        public const string ColumnsSource = "ColumnsSource";
        public const string GetData = "GetData";
        public const string RefreshColumns = "RefreshColumns";

        /// <summary>
        /// Each read constructs a new PropertyPath from the constant above.
        /// </summary>
        public static PropertyPath ColumnChooserSourcePath { get { return new PropertyPath(ColumnChooserSource); } }
        public static PropertyPath ColumnsSourcePath { get { return new PropertyPath(ColumnsSource); } }

    }
}
