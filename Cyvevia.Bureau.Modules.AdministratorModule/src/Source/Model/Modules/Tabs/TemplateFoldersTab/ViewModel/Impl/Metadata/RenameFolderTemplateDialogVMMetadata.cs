/*
 * Gathers the member names of a rename dialog's view model as string constants and wraps the
 * bindable subset in WPF PropertyPath objects. The value of each constant equals its own
 * identifier, so callers can refer to a name through a symbol instead of repeating the literal
 * text. Because they are const, these values are copied into any assembly that uses them when it
 * compiles, so changing one requires rebuilding those assemblies.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl.Metadata
{
    using System.Windows;

    public static class RenameFolderTemplateDialogVMMetadata
    {
        public const string configurator = "configurator";
        public const string validateFolderNameTask = "validateFolderNameTask";
        public const string SaveCommand = "SaveCommand";
        public const string CancelCommand = "CancelCommand";
        public const string CanBeClosed = "CanBeClosed";
        public const string PerformOnClose = "PerformOnClose";
        public const string ReturnedOnClose = "ReturnedOnClose";
        public const string OkClicked = "OkClicked";
        public const string OldNameB = "OldNameB";
        public const string NewNameB = "NewNameB";
        public const string MessageB = "MessageB";
        public const string FolderTemplateNodeObjectB = "FolderTemplateNodeObjectB";
        public const string ConnectedClientsMessageB = "ConnectedClientsMessageB";
        public const string HasConnectedClientsVisibilityB = "HasConnectedClientsVisibilityB";
        public const string ErrorMessageB = "ErrorMessageB";
        /// <summary>
        /// These two constants differ only in the case of their first letter. They are distinct
        /// strings, and case-sensitive comparisons treat them as different names. Only the
        /// capitalised one has a PropertyPath below.
        /// </summary>
        public const string numberOfConnectedClients = "numberOfConnectedClients";
        public const string NumberOfConnectedClients = "NumberOfConnectedClients";
        /// <summary>
        /// Of the names from here through ChangeFolderName, only Description has a PropertyPath
        /// counterpart. The same holds for configurator and validateFolderNameTask above.
        /// </summary>
        public const string SetMessageInCommonControl = "SetMessageInCommonControl";
        public const string CloseWindow = "CloseWindow";
        public const string OKCommandCanExecute = "OKCommandCanExecute";
        public const string CancelCommandCanExecute = "CancelCommandCanExecute";
        public const string Description = "Description";
        public const string OKCommandExecute = "OKCommandExecute";
        public const string CancelCommandExecute = "CancelCommandExecute";
        public const string ChangeFolderName = "ChangeFolderName";

        /// <summary>
        /// Each path getter creates a new PropertyPath from its matching constant on every access,
        /// so renaming a constant's value changes the path it yields.
        /// </summary>
        public static PropertyPath SaveCommandPath => new PropertyPath(SaveCommand);
        public static PropertyPath CancelCommandPath => new PropertyPath(CancelCommand);
        public static PropertyPath CanBeClosedPath => new PropertyPath(CanBeClosed);
        public static PropertyPath PerformOnClosePath => new PropertyPath(PerformOnClose);
        public static PropertyPath ReturnedOnClosePath => new PropertyPath(ReturnedOnClose);
        public static PropertyPath OkClickedPath => new PropertyPath(OkClicked);

        public static PropertyPath OldNameBPath => new PropertyPath(OldNameB);
        public static PropertyPath NewNameBPath => new PropertyPath(NewNameB);
        public static PropertyPath MessageBPath => new PropertyPath(MessageB);
        public static PropertyPath FolderTemplateNodeObjectBPath => new PropertyPath(FolderTemplateNodeObjectB);
        public static PropertyPath ConnectedClientsMessageBPath => new PropertyPath(ConnectedClientsMessageB);
        public static PropertyPath HasConnectedClientsVisibilityBPath => new PropertyPath(HasConnectedClientsVisibilityB);
        public static PropertyPath ErrorMessageBPath => new PropertyPath(ErrorMessageB);
        public static PropertyPath NumberOfConnectedClientsPath => new PropertyPath(NumberOfConnectedClients);

        /// <summary>
        /// DescriptionPath is built the same way as the other paths. It is the only path among the
        /// names declared after NumberOfConnectedClients.
        /// </summary>
        public static PropertyPath DescriptionPath => new PropertyPath(Description);
    }

}
