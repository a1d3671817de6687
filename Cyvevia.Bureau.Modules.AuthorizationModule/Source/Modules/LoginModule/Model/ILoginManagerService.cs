namespace Cyvevia.Bureau.Modules.AuthorizationModule.Source.Modules.LoginModule.Model
{
    /// <summary>
    /// Asks the user to log in: signature and password, given in the login dialog.
    /// </summary>
    public interface ILoginManagerService
    {
        /// <summary>The login is made by an import application rather than the bureau client.</summary>
        bool LoginFromImportApplication { set; }

        /// <summary>The authorization number of the import application that logs in.</summary>
        string ImportApplicationAuthNumber { set; }

        /// <summary>
        /// Shows the login dialog; true when the user confirmed it, and UserName and Password then
        /// hold what was given. allowCancel shows the cancel button; keepUserName fills the
        /// signature with the last one given.
        /// </summary>
        bool LoginShowDialog(bool allowCancel, bool keepUserName);

        /// <summary>The signature given in the dialog.</summary>
        string UserName { get; }

        /// <summary>The password given in the dialog, as typed.</summary>
        string Password { get; }
    }
}
