/*
 * Lists member names as string constants and builds WPF PropertyPath objects for nine of them.
 * Every value equals its identifier, except IsVisibleEditPenneoCredentialsB, whose string differs
 * from its own name. Any Path property built from a constant carries that constant's value rather
 * than its identifier, so the value is what a binding looks up. The paths are created anew on each
 * read and share no state.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl.Metadata {
    public static class AdministratorBasicInfoTabVMMetadata
    {
        public const string configurator = "configurator";
        public const string appServices = "appServices";
        public const string SharedContextName = "SharedContextName";
        /// <summary>
        /// The value here is not the identifier, so IsVisibleEditPenneoCredentialsBPath below
        /// resolves the property named by this value, and a search for the identifier text finds no
        /// matching member name.
        /// </summary>
        public const string IsVisibleEditPenneoCredentialsB = "IsVisibleEditSmartSignCredentialsB";
        public const string CustomFieldsVMB = "CustomFieldsVMB";
        public const string ContactInfoVMB = "ContactInfoVMB";
        public const string BasicInfoVMB = "BasicInfoVMB";
        public const string ShowChangePasswordDialog = "ShowChangePasswordDialog";
        public const string IsAuthorizedToChangePasswordB = "IsAuthorizedToChangePasswordB";
        public const string CanEditAdministratorB = "CanEditAdministratorB";
        public const string ChangePenneoCredentialCommand = "ChangePenneoCredentialCommand";
        /// <summary>
        /// adminFacade and AdminFacade differ only in the case of the first letter, so a
        /// case-insensitive lookup would not tell them apart.
        /// </summary>
        public const string adminFacade = "adminFacade";
        public const string AdminFacade = "AdminFacade";
        public const string LoadAdminFacade = "LoadAdminFacade";
        public const string CanEditAdministrator = "CanEditAdministrator";
        public const string IsAuthorizedToChangePassword = "IsAuthorizedToChangePassword";
        public const string ChangePenneoCredential = "ChangePenneoCredential";
        public const string OpenChangePasswordDialog = "OpenChangePasswordDialog";
        public const string OnSubjectChanged = "OnSubjectChanged";
        public const string ClearChildren = "ClearChildren";
        public const string AfterSave = "AfterSave";
        /// <summary>
        /// Plain string with no Path property below, so it is available only for code that takes a
        /// member name as text.
        /// </summary>
        public const string bCurrentAdminPasswordWasChanged = "bCurrentAdminPasswordWasChanged";

        /// <summary>
        /// Wraps the value of IsVisibleEditPenneoCredentialsB, not its identifier, so the resulting
        /// path names the property spelled by that string value.
        /// </summary>
        public static System.Windows.PropertyPath IsVisibleEditPenneoCredentialsBPath {
            get {
                return new System.Windows.PropertyPath(IsVisibleEditPenneoCredentialsB, new object[0]);
            }
        }

        public static System.Windows.PropertyPath CustomFieldsVMBPath {
            get {
                return new System.Windows.PropertyPath(CustomFieldsVMB, new object[0]);
            }
        }

        public static System.Windows.PropertyPath ContactInfoVMBPath {
            get {
                return new System.Windows.PropertyPath(ContactInfoVMB, new object[0]);
            }
        }

        public static System.Windows.PropertyPath BasicInfoVMBPath {
            get {
                return new System.Windows.PropertyPath(BasicInfoVMB, new object[0]);
            }
        }

        public static System.Windows.PropertyPath ShowChangePasswordDialogPath {
            get {
                return new System.Windows.PropertyPath(ShowChangePasswordDialog, new object[0]);
            }
        }

        public static System.Windows.PropertyPath IsAuthorizedToChangePasswordBPath {
            get {
                return new System.Windows.PropertyPath(IsAuthorizedToChangePasswordB, new object[0]);
            }
        }

        public static System.Windows.PropertyPath CanEditAdministratorBPath {
            get {
                return new System.Windows.PropertyPath(CanEditAdministratorB, new object[0]);
            }
        }

        public static System.Windows.PropertyPath ChangePenneoCredentialCommandPath {
            get {
                return new System.Windows.PropertyPath(ChangePenneoCredentialCommand, new object[0]);
            }
        }

        /// <summary>
        /// Built from AdminFacade, the capitalised constant; adminFacade has no path.
        /// </summary>
        public static System.Windows.PropertyPath AdminFacadePath {
            get {
                return new System.Windows.PropertyPath(AdminFacade, new object[0]);
            }
        }
    }
}
