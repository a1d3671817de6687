/*
 * Holds the member names of an administrator details view model as string constants, and provides
 * PropertyPath wrappers for the thirteen that bindings need. Every value is the exact text of its
 * identifier. The method names ShowPersonById, ShowNew, ShowNewFromSubjectId, DeleteCurrent and
 * OpenAsTab, together with ListVM, repeat the same strings found in
 * IAdminListUpperTabAdminDetailsVMMetadata. Since these are const, changing a value requires
 * recompiling every assembly that uses it.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels.Impl.Metadata
{
    using System.Windows;

    public static class AdminListUpperTabAdminDetailsVMMetadata
    {
        /// <summary>
        /// None of the lowercase-initial names from here through sendMailCommand has a PropertyPath
        /// below. They are available only as text.
        /// </summary>
        public const string sharedKey = "sharedKey";
        public const string ssnDuplicateHandlerFacade = "ssnDuplicateHandlerFacade";
        public const string defaultAdministratorMonitorAgent = "defaultAdministratorMonitorAgent";
        public const string configurator = "configurator";
        public const string appServices = "appServices";
        public const string facade = "facade";
        public const string integrationDataFacade = "integrationDataFacade";
        public const string entityGuidService = "entityGuidService";
        public const string loadEntityService = "loadEntityService";
        public const string sendMailCommand = "sendMailCommand";
        public const string IsAuthorizedToDeleteAdministratorB = "IsAuthorizedToDeleteAdministratorB";
        public const string IsNonActiveAdministratorB = "IsNonActiveAdministratorB";
        public const string CanDeleteAdminVisibilityB = "CanDeleteAdminVisibilityB";
        public const string CanMergeAdminVisibilityB = "CanMergeAdminVisibilityB";
        public const string CanMoveResponsibilitiesToUserVisibilityB = "CanMoveResponsibilitiesToUserVisibilityB";
        public const string ChangeAdminStatusCommand = "ChangeAdminStatusCommand";
        public const string MergeAdminWithClientCommand = "MergeAdminWithClientCommand";
        public const string MoveResponsibilitiesToUserCommand = "MoveResponsibilitiesToUserCommand";
        public const string SendEmailCommand = "SendEmailCommand";
        public const string AdminEmailId = "AdminEmailId";
        public const string CanExecuteSendEmail = "CanExecuteSendEmail";
        public const string SendEmail = "SendEmail";
        public const string SetCanDeleteAdmin = "SetCanDeleteAdmin";
        public const string ChangeAdminStatus = "ChangeAdminStatus";
        /// <summary>
        /// isActiveAdmin and IsActiveAdmin differ only in the case of the first letter, and only
        /// IsActiveAdmin gets a path.
        /// </summary>
        public const string isActiveAdmin = "isActiveAdmin";
        public const string IsActiveAdmin = "IsActiveAdmin";
        public const string OnSubjectChanging = "OnSubjectChanging";
        public const string OnSubjectChanged = "OnSubjectChanged";
        public const string IsSubjectValid = "IsSubjectValid";
        /// <summary>
        /// ShowPersonById and the names below it up to OpenAsTab carry the same values as the
        /// constants of the same names in IAdminListUpperTabAdminDetailsVMMetadata. Changing one
        /// set without the other makes the two disagree.
        /// </summary>
        public const string ShowPersonById = "ShowPersonById";
        /// <summary>
        /// cMNENumberMaxLength holds the member's name as text, not a length value.
        /// </summary>
        public const string cMNENumberMaxLength = "cMNENumberMaxLength";
        public const string Save = "Save";
        public const string ListVM = "ListVM";
        public const string ShowNew = "ShowNew";
        public const string ShowNewFromSubjectId = "ShowNewFromSubjectId";
        public const string DeleteCurrent = "DeleteCurrent";
        public const string Dispose = "Dispose";
        public const string OpenAsTab = "OpenAsTab";
        public const string CanClose = "CanClose";
        public const string RevertChangesAndClose = "RevertChangesAndClose";
        public const string Close = "Close";
        public const string SetSelectedTabKey = "SetSelectedTabKey";
        public const string SubjectPropertyChanged = "SubjectPropertyChanged";
        public const string CanMergeCommandExecute = "CanMergeCommandExecute";
        public const string MergeAdminWithClientCommandExecute = "MergeAdminWithClientCommandExecute";
        public const string CanMoveResponsibilitiesCommandExecute = "CanMoveResponsibilitiesCommandExecute";
        public const string MoveResponsibilitiesCommandExecute = "MoveResponsibilitiesCommandExecute";

        /// <summary>
        /// Each getter builds a new PropertyPath from its constant on every read.
        /// </summary>
        public static PropertyPath IsAuthorizedToDeleteAdministratorBPath => new PropertyPath(IsAuthorizedToDeleteAdministratorB);
        public static PropertyPath IsNonActiveAdministratorBPath => new PropertyPath(IsNonActiveAdministratorB);
        public static PropertyPath CanDeleteAdminVisibilityBPath => new PropertyPath(CanDeleteAdminVisibilityB);
        public static PropertyPath CanMergeAdminVisibilityBPath => new PropertyPath(CanMergeAdminVisibilityB);
        public static PropertyPath CanMoveResponsibilitiesToUserVisibilityBPath => new PropertyPath(CanMoveResponsibilitiesToUserVisibilityB);
        public static PropertyPath ChangeAdminStatusCommandPath => new PropertyPath(ChangeAdminStatusCommand);
        public static PropertyPath MergeAdminWithClientCommandPath => new PropertyPath(MergeAdminWithClientCommand);
        public static PropertyPath MoveResponsibilitiesToUserCommandPath => new PropertyPath(MoveResponsibilitiesToUserCommand);
        public static PropertyPath SendEmailCommandPath => new PropertyPath(SendEmailCommand);
        public static PropertyPath AdminEmailIdPath => new PropertyPath(AdminEmailId);
        public static PropertyPath IsActiveAdminPath => new PropertyPath(IsActiveAdmin);
        public static PropertyPath IsSubjectValidPath => new PropertyPath(IsSubjectValid);
        /// <summary>
        /// ListVM has the same value here and in IAdminListUpperTabAdminDetailsVMMetadata, so the
        /// ListVMPath of either class yields an equivalent path.
        /// </summary>
        public static PropertyPath ListVMPath => new PropertyPath(ListVM);
    }
}
