/*
 * Keeps the member-name keys of a command selector view model as string constants equal to their
 * identifiers, with a PropertyPath property for every key except SaveChanges. Each Path getter
 * builds a new single-step WPF PropertyPath from its constant on every read. Bindings created in
 * code can therefore use the same names as the view model's members without repeating string
 * literals.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Metadata
{
    #region class <INjCommandSelectorViewModelMetadata>
    public static class INjCommandSelectorViewModelMetadata
    {
        #region Constants

        /// <summary>
        /// OkClicked has the same value as the key of that name in the assignment type and
        /// assignments metadata classes, but it is a separate constant.
        /// </summary>
        public const string OkClicked = "OkClicked";

        public const string OperationTypeObject = "OperationTypeObject";

        public const string CheckPointTypeObject = "CheckPointTypeObject";

        public const string NjCommandTypeList = "NjCommandTypeList";

        public const string CanChangeParametersB = "CanChangeParametersB";

        public const string NjOptionalParameterListB = "NjOptionalParameterListB";

        public const string CommandTypeSelectorVMB = "CommandTypeSelectorVMB";

        /// <summary>
        /// SaveChanges is the only key here without a Path property.
        /// </summary>
        public const string SaveChanges = "SaveChanges";

        #endregion

        #region public static properties
        public static System.Windows.PropertyPath OkClickedPath
        {
            get
            {
                return new System.Windows.PropertyPath(OkClicked);
            }
        }

        public static System.Windows.PropertyPath OperationTypeObjectPath
        {
            get
            {
                return new System.Windows.PropertyPath(OperationTypeObject);
            }
        }

        public static System.Windows.PropertyPath CheckPointTypeObjectPath
        {
            get
            {
                return new System.Windows.PropertyPath(CheckPointTypeObject);
            }
        }

        public static System.Windows.PropertyPath NjCommandTypeListPath
        {
            get
            {
                return new System.Windows.PropertyPath(NjCommandTypeList);
            }
        }

        public static System.Windows.PropertyPath CanChangeParametersBPath
        {
            get
            {
                return new System.Windows.PropertyPath(CanChangeParametersB);
            }
        }

        public static System.Windows.PropertyPath NjOptionalParameterListBPath
        {
            get
            {
                return new System.Windows.PropertyPath(NjOptionalParameterListB);
            }
        }

        /// <summary>
        /// CommandTypeSelectorVMB keeps its VMB ending, and the path text is the constant as it
        /// stands, casing included.
        /// </summary>
        public static System.Windows.PropertyPath CommandTypeSelectorVMBPath
        {
            get
            {
                return new System.Windows.PropertyPath(CommandTypeSelectorVMB);
            }
        }
        #endregion
    }
    #endregion
}
