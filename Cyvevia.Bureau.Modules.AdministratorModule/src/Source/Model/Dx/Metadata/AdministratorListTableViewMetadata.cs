/*
 * Holds names as string constants, each equal to its identifier, plus a WPF PropertyPath built
 * from KeyColumnName so a binding can name that property.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Dx.Metadata {
    public static class AdministratorListTableViewMetadata {
        public const string KeyColumnName = "KeyColumnName";
        public const string GetKeyColumnName = "GetKeyColumnName";
        public const string Create = "Create";
        public static System.Windows.PropertyPath KeyColumnNamePath { get { return new System.Windows.PropertyPath(KeyColumnName); } }
    }
}
