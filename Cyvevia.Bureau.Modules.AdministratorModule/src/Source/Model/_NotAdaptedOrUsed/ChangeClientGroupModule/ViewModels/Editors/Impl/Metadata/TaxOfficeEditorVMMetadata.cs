/*
 * Lists six member names as constants and wraps GetTaxOfficeCommand and Client in PropertyPath
 * objects, building each anew whenever its getter runs.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Impl.Metadata
{
    public static class TaxOfficeEditorVMMetadata
    {
        public const string entityFactory = "entityFactory";
        public const string appServices = "appServices";
        /// <summary>
        /// The two command-related strings differ only by the Execute suffix, and only the one
        /// without it has a path.
        /// </summary>
        public const string GetTaxOfficeCommandExecute = "GetTaxOfficeCommandExecute";
        public const string GetTaxOfficeCommand = "GetTaxOfficeCommand";
        public const string Client = "Client";
        public const string Decorate = "Decorate";
        public static PropertyPath GetTaxOfficeCommandPath => new PropertyPath(GetTaxOfficeCommand);
        public static PropertyPath ClientPath => new PropertyPath(Client);
    }
}
