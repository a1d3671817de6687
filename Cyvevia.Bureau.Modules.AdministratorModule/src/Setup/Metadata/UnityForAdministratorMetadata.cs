/*
 * Names the static members of UnityForAdministrator as string constants: the Mgr field, the Setup
 * and SetupListDefinition methods, and its nested registration name.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Setup.Metadata
{
    public static class UnityForAdministratorMetadata
    {
        #region Fields

        public const string Mgr = "Mgr";
        public const string Setup = "Setup";
        public const string SetupListDefinition = "SetupListDefinition";

        #endregion Fields

        public static class RegistrationNamesMetadata
        {
            /// <summary>
            /// Holds only the identifier text, not the "AdminModule.AdministratorWorkspaceContext"
            /// string that the container registration actually uses.
            /// </summary>
            public const string WorkspaceContext = "WorkspaceContext";
        }
    }
}
