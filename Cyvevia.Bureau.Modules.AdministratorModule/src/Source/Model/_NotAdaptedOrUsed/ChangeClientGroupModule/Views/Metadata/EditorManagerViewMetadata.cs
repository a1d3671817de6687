/*
 * Holds one constant, ListBoxItemOnDoubleClick, valued with its own identifier.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views.Metadata
{
    public static class EditorManagerViewMetadata
    {
        public const string ListBoxItemOnDoubleClick = "ListBoxItemOnDoubleClick";
    }
}
