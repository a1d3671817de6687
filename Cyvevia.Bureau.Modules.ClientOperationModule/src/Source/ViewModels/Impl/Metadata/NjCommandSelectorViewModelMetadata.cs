/*
 * Names the members of a command selector view model as string constants, and adds a PropertyPath
 * getter for each bindable one so bindings can be built from code. Lower-case constants have no
 * path, and several of them pair with a capitalised constant that differs only in first-letter
 * case. Every path getter constructs a new PropertyPath per read, and the class keeps no state.
 */
using System.Resources;
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl.Metadata
{
    public static class NjCommandSelectorViewModelMetadata
    {
        /// <summary>
        /// Being const, these strings are copied into callers at compile time, so renaming a member
        /// means updating the value and rebuilding the callers.
        /// </summary>
        public const string configurator = "configurator";
        public const string optionalParameterService = "optionalParameterService";

        /// <summary>
        /// Ok is spelled with a lower-case k here, while OKCommandExecute and its siblings below
        /// use OK, so the two spellings are different strings.
        /// </summary>
        public const string OkCommand = "OkCommand";
        public static PropertyPath OkCommandPath
        {
            get { return new PropertyPath(OkCommand); }
        }

        public const string CancelCommand = "CancelCommand";
        public static PropertyPath CancelCommandPath
        {
            get { return new PropertyPath(CancelCommand); }
        }
		
		/// <summary>
		/// This close-related group matches the one in CoWorkerSelectionViewModelMetadata, name for
		/// name and value for value.
		/// </summary>
		public const string CanBeClosed = "CanBeClosed";
        public static PropertyPath CanBeClosedPath
        {
            get { return new PropertyPath(CanBeClosed); }
        }

        public const string PerformOnClose = "PerformOnClose";
        public static PropertyPath PerformOnClosePath
        {
            get { return new PropertyPath(PerformOnClose); }
        }

        public const string ReturnedOnClose = "ReturnedOnClose";
        public static PropertyPath ReturnedOnClosePath
        {
            get { return new PropertyPath(ReturnedOnClose); }
        }

        public const string OkClicked = "OkClicked";
        public static PropertyPath OkClickedPath
        {
            get { return new PropertyPath(OkClicked); }
        }

        /// <summary>
        /// NewCustomParameter and OpenFileBrowseDialog get paths here, while AddCustomParameter and
        /// OpenFileBrowseDialogExecute below are plain strings only.
        /// </summary>
        public const string NewCustomParameter = "NewCustomParameter";
        public static PropertyPath NewCustomParameterPath
        {
            get { return new PropertyPath(NewCustomParameter); }
        }

        public const string OpenFileBrowseDialog = "OpenFileBrowseDialog";
        public static PropertyPath OpenFileBrowseDialogPath
        {
            get { return new PropertyPath(OpenFileBrowseDialog); }
        }
        
        /// <summary>
        /// This pairs with tempNjCommandObject further down, which differs only in the case of its
        /// first letter.
        /// </summary>
        public const string TempNjCommandObject = "TempNjCommandObject";
        public static PropertyPath TempNjCommandObjectPath
        {
            get { return new PropertyPath(TempNjCommandObject); }
        }
        
        public const string CanChangeParametersB = "CanChangeParametersB";
        public static PropertyPath CanChangeParametersBPath
        {
            get { return new PropertyPath(CanChangeParametersB); }
        }
        
        public const string CommandTypeSelectorVMB = "CommandTypeSelectorVMB";
        public static PropertyPath CommandTypeSelectorVMBPath
        {
            get { return new PropertyPath(CommandTypeSelectorVMB); }
        }
        
        public const string NjOptionalParameterListB = "NjOptionalParameterListB";
        public static PropertyPath NjOptionalParameterListBPath
        {
            get { return new PropertyPath(NjOptionalParameterListB); }
        }
        
        /// <summary>
        /// None of these names has a PropertyPath. checkPointTypeObject, njCommandTypeList and
        /// operationTypeObject each have a capitalised twin below, while addingCustomParameter has
        /// none.
        /// </summary>
        public const string addingCustomParameter = "addingCustomParameter";
        public const string checkPointTypeObject = "checkPointTypeObject";
        public const string njCommandTypeList = "njCommandTypeList";
        public const string operationTypeObject = "operationTypeObject";
        public const string AfterSelectedCommandType = "AfterSelectedCommandType";
        public const string FillOptionalParameters = "FillOptionalParameters";
        public const string AddCustomParameter = "AddCustomParameter";
        public const string ProcessCommandFields = "ProcessCommandFields";
        public const string SetCanChangeParameters = "SetCanChangeParameters";
        public const string CopyNjCommandObject = "CopyNjCommandObject";
        /// <summary>
        /// This is the capitalised twin of operationTypeObject above; the two strings are distinct,
        /// and only this one has a path.
        /// </summary>
        public const string OperationTypeObject = "OperationTypeObject";
        public static PropertyPath OperationTypeObjectPath
        {
            get { return new PropertyPath(OperationTypeObject); }
        }

        public const string CheckPointTypeObject = "CheckPointTypeObject";
        public static PropertyPath CheckPointTypeObjectPath
        {
            get { return new PropertyPath(CheckPointTypeObject); }
        }
        /// <summary>
        /// This name has no PropertyPath, unlike the NjCommandTypeList constant that follows.
        /// </summary>
        public const string GetCheckPointTypes = "GetCheckPointTypes";
        public const string NjCommandTypeList = "NjCommandTypeList";
        public static PropertyPath NjCommandTypeListPath
        {
            get { return new PropertyPath(NjCommandTypeList); }
        }

        public const string tempNjCommandObject = "tempNjCommandObject";

        /// <summary>
        /// Execute and CanExecute names come in pairs for the OK and Cancel commands, while
        /// OpenFileBrowseDialogExecute and SelectNjCommandCanExecute appear here without a partner.
        /// </summary>
        public const string SaveChanges = "SaveChanges";
        public const string OpenFileBrowseDialogExecute = "OpenFileBrowseDialogExecute";
        public const string SelectNjCommandCanExecute = "SelectNjCommandCanExecute";
        public const string CloseWindow = "CloseWindow";
        public const string OKCommandCanExecute = "OKCommandCanExecute";
        public const string CancelCommandCanExecute = "CancelCommandCanExecute";
        public const string OKCommandExecute = "OKCommandExecute";
        public const string CancelCommandExecute = "CancelCommandExecute";
    }
}
