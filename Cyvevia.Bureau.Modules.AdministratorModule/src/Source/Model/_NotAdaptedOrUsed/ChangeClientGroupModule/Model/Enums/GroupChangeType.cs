/*
 * Lists three group-change scopes, All, CurrentListContent and Selected, with implicit values 0, 1
 * and 2.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Enums
{
    public enum GroupChangeType
    {
        All,
        CurrentListContent,
        Selected
    }
}
