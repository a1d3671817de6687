/*
 * Holds constants for the get-admins task, each valued with its identifier. Do matches
 * IGetAdminsToChangeTask; the others are factory, GetIdForSelected and GetIdForAllInList.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks.Impl.Metadata
{
    public static class GetAdminsToChangeTaskMetadata
    {
        public const string factory = "factory";
        public const string Do = "Do";
        public const string GetIdForSelected = "GetIdForSelected";
        public const string GetIdForAllInList = "GetIdForAllInList";
    }
}
