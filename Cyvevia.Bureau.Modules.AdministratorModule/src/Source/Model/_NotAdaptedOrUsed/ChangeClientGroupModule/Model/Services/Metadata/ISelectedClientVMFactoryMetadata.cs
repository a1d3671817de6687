/*
 * Holds the two method names of ISelectedClientVMFactory, GetAllIdsInDatabase and Parse, as string
 * constants.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Services.Metadata
{
    public static class ISelectedClientVMFactoryMetadata
    {
        public const string GetAllIdsInDatabase = "GetAllIdsInDatabase";
        public const string Parse = "Parse";
    }
}
