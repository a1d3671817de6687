/*
 * Names the members of the external-provider credential view model as string constants with
 * PropertyPath companions. The first class covers the username and password, the OK result, the OK
 * and Cancel commands and three close-related names, plus five more names without paths. The
 * second class repeats only the first three names with the same values, as separate constants.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl.Metadata
{
    public static class ExternalProviderCredentialVMMetadata
    {
        public const string UsernameB = "UsernameB";
        public static PropertyPath UsernameBPath
        {
            get
            {
                return new PropertyPath(UsernameB);
            }
        }

        public const string PasswordB = "PasswordB";
        public static PropertyPath PasswordBPath
        {
            get
            {
                return new PropertyPath(PasswordB);
            }
        }

        public const string OkClicked = "OkClicked";
        public static PropertyPath OkClickedPath
        {
            get
            {
                return new PropertyPath(OkClicked);
            }
        }

        public const string OkCommand = "OkCommand";
        public static PropertyPath OkCommandPath
        {
            get
            {
                return new PropertyPath(OkCommand);
            }
        }

        public const string CancelCommand = "CancelCommand";
        public static PropertyPath CancelCommandPath
        {
            get
            {
                return new PropertyPath(CancelCommand);
            }
        }

        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose have the same text and paths as in
        /// OfficeMultiSelectListVMMetadata, but each class owns its own copies.
        /// </summary>
        public const string CanBeClosed = "CanBeClosed";
        public static PropertyPath CanBeClosedPath
        {
            get
            {
                return new PropertyPath(CanBeClosed);
            }
        }

        public const string PerformOnClose = "PerformOnClose";
        public static PropertyPath PerformOnClosePath
        {
            get
            {
                return new PropertyPath(PerformOnClose);
            }
        }

        public const string ReturnedOnClose = "ReturnedOnClose";
        public static PropertyPath ReturnedOnClosePath
        {
            get
            {
                return new PropertyPath(ReturnedOnClose);
            }
        }

        /// <summary>
        /// These five names get no PropertyPath and are exposed only as strings. Note that they
        /// spell OKCommand with a capital K, while the OkCommand constant above does not.
        /// </summary>
        public const string CloseWindow = "CloseWindow";
        public const string OKCommandCanExecute = "OKCommandCanExecute";
        public const string CancelCommandCanExecute = "CancelCommandCanExecute";
        public const string OKCommandExecute = "OKCommandExecute";
        public const string CancelCommandExecute = "CancelCommandExecute";
    }

    /// <summary>
    /// Its three constants duplicate those in ExternalProviderCredentialVMMetadata. Editing one
    /// class does not update the other, so the two must be changed together to stay equal.
    /// </summary>
    public static class IExternalProviderCredentialVMMetadata
    {
        public const string UsernameB = "UsernameB";
        public static PropertyPath UsernameBPath
        {
            get
            {
                return new PropertyPath(UsernameB);
            }
        }

        public const string PasswordB = "PasswordB";
        public static PropertyPath PasswordBPath
        {
            get
            {
                return new PropertyPath(PasswordB);
            }
        }

        public const string OkClicked = "OkClicked";
        public static PropertyPath OkClickedPath
        {
            get
            {
                return new PropertyPath(OkClicked);
            }
        }
    }
}
