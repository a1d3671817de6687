/*
 * Holds string constants for the field-editor setup task, each valued with its own identifier.
 * SetupInitialValues matches the one method of ISetupFieldEditorsTask. container,
 * containerWhenUsed, IsJuridical and the Get-prefixed names are not members of that interface.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks.Impl.Metadata
{
    public static class SetupFieldEditorsTaskMetadata
    {
        public const string container = "container";
        public const string containerWhenUsed = "containerWhenUsed";
        public const string SetupInitialValues = "SetupInitialValues";
        public const string IsJuridical = "IsJuridical";
        public const string GetNjReferenceComboEditor = "GetNjReferenceComboEditor";
        public const string GetVisitingAddress = "GetVisitingAddress";
        public const string GetMailingAddress = "GetMailingAddress";
        public const string GetPersonEditor = "GetPersonEditor";
        public const string GetEditorVM = "GetEditorVM";
    }
}
