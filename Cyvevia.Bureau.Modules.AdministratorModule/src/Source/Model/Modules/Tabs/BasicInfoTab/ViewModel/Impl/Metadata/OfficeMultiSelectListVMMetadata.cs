/*
 * Names the members of the office multi-select list view model as string constants. Most names
 * also get a PropertyPath built fresh from the constant on every read: the office collections, the
 * current and selected items, the select, unselect and switch-main commands, the main office, and
 * the OK, Cancel and close members. A few names, such as SelectOffice, CanSelect, CanOkExecute and
 * CloseDialog, are kept only as strings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl.Metadata
{
    public static class OfficeMultiSelectListVMMetadata
    {
        /// <summary>
        /// Each constant here is const, so its text is compiled into any assembly that reads it,
        /// while the Path getter below reads it from this assembly at run time.
        /// </summary>
        public const string Officies = "Officies";
        public static PropertyPath OfficiesPath
        {
            get
            {
                return new PropertyPath(Officies);
            }
        }

        public const string CurrentOffice = "CurrentOffice";
        public static PropertyPath CurrentOfficePath
        {
            get
            {
                return new PropertyPath(CurrentOffice);
            }
        }

        public const string SelectedOfficies = "SelectedOfficies";
        public static PropertyPath SelectedOfficiesPath
        {
            get
            {
                return new PropertyPath(SelectedOfficies);
            }
        }

        public const string CurrentSelectedOffice = "CurrentSelectedOffice";
        public static PropertyPath CurrentSelectedOfficePath
        {
            get
            {
                return new PropertyPath(CurrentSelectedOffice);
            }
        }

        public const string SelectOfficeCommand = "SelectOfficeCommand";
        public static PropertyPath SelectOfficeCommandPath
        {
            get
            {
                return new PropertyPath(SelectOfficeCommand);
            }
        }

        public const string UnselectOfficeCommand = "UnselectOfficeCommand";
        public static PropertyPath UnselectOfficeCommandPath
        {
            get
            {
                return new PropertyPath(UnselectOfficeCommand);
            }
        }

        public const string SwitchMainOfficeCommand = "SwitchMainOfficeCommand";
        public static PropertyPath SwitchMainOfficeCommandPath
        {
            get
            {
                return new PropertyPath(SwitchMainOfficeCommand);
            }
        }

        /// <summary>
        /// SelectOffice and UnselectOffice differ from SelectOfficeCommand and
        /// UnselectOfficeCommand above only by the Command suffix, and they get no Path.
        /// </summary>
        public const string SelectOffice = "SelectOffice";
        public const string UnselectOffice = "UnselectOffice";
        public const string CanSelect = "CanSelect";
        public const string SwitchMainOffice = "SwitchMainOffice";

        /// <summary>
        /// AllOfficies and MyOfficies sit beside Officies and SelectedOfficies as four separate
        /// names, and none is derived from another.
        /// </summary>
        public const string AllOfficies = "AllOfficies";
        public static PropertyPath AllOfficiesPath
        {
            get
            {
                return new PropertyPath(AllOfficies);
            }
        }

        public const string MyOfficies = "MyOfficies";
        public static PropertyPath MyOfficiesPath
        {
            get
            {
                return new PropertyPath(MyOfficies);
            }
        }

        public const string MainOffice = "MainOffice";
        public static PropertyPath MainOfficePath
        {
            get
            {
                return new PropertyPath(MainOffice);
            }
        }

        /// <summary>
        /// OkCommand and CancelCommand have the same text as the constants in
        /// ExternalProviderCredentialVMMetadata, yet they are separate declarations.
        /// </summary>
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
        /// These four names have no Path property and are exposed only as strings.
        /// </summary>
        public const string CanOkExecute = "CanOkExecute";
        public const string OkExecute = "OkExecute";
        public const string CancelExecute = "CancelExecute";
        public const string CloseDialog = "CloseDialog";
    }
}
