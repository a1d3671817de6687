/*
 * Holds one constant naming a grid cell-value-changing handler, valued with its own identifier.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Metadata
{
    public static class ChangeClientGroupViewMetadata
    {
        public const string GridViewBase_OnCellValueChanging = "GridViewBase_OnCellValueChanging";
    }
}
