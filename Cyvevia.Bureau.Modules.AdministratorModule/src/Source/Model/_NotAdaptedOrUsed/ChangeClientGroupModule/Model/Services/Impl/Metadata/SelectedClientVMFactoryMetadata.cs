/*
 * Holds constants for the selected-client factory, each valued with its identifier.
 * GetAllIdsInDatabase and Parse match the two methods of ISelectedClientVMFactory. ParseQuery,
 * GetVM and container are not members of that interface.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Services.Impl.Metadata
{
    public static class SelectedClientVMFactoryMetadata
    {
        public const string container = "container";
        public const string GetAllIdsInDatabase = "GetAllIdsInDatabase";
        public const string Parse = "Parse";
        public const string ParseQuery = "ParseQuery";
        public const string GetVM = "GetVM";
    }
}
