/*
 * Lists four editor kinds with implicit values 0 to 3. Default is zero, so an unassigned field
 * reads as Default.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Enums
{
    public enum PersonEditorType
    {
        Default,
        NotImplemented,
        CheckBox,
        Date
    }
}
