/*
 * Holds one constant, Mgr, valued with its own identifier.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Metadata
{
    public static class UnityForClientGroupMetadata
    {
        public const string Mgr = "Mgr";
    }
}
