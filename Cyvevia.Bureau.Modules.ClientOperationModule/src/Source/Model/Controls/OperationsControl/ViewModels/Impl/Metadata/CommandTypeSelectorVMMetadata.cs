/*
 * Collects string constants whose values equal their own identifiers, in two kinds. Those ending
 * in B, plus CommandTypeList, each have a getter that wraps the constant in a new WPF PropertyPath
 * on every read. The rest are bare strings, including configurator, isSettingCommandTypeExternally
 * and names such as AfterSetSelectedCommandType or SetCommandTypeAndSetCombos. Nothing here keeps
 * state, so the order in which members are read does not matter.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl.Metadata {
    public static class CommandTypeSelectorVMMetadata {
        public const string configurator = "configurator";
        public const string SelectedCommandTypeB = "SelectedCommandTypeB";
        public static PropertyPath SelectedCommandTypeBPath {
            get { return new PropertyPath(SelectedCommandTypeB); }
        }

        public const string ProgramNameListB = "ProgramNameListB";
        public static PropertyPath ProgramNameListBPath {
            get { return new PropertyPath(ProgramNameListB); }
        }
        public const string ProgramGotoListB = "ProgramGotoListB";
        public static PropertyPath ProgramGotoListBPath {
            get { return new PropertyPath(ProgramGotoListB); }
        }
        public const string CanSelectGotoB = "CanSelectGotoB";
        public static PropertyPath CanSelectGotoBPath {
            get { return new PropertyPath(CanSelectGotoB); }
        }
        public const string SelectedProgramNameB = "SelectedProgramNameB";
        public static PropertyPath SelectedProgramNameBPath {
            get { return new PropertyPath(SelectedProgramNameB); }
        }
        public const string SelectedGoToNameB = "SelectedGoToNameB";
        /// <summary>
        /// Though its braces are laid out differently, this getter behaves like the others and
        /// builds a fresh path per access.
        /// </summary>
        public static PropertyPath SelectedGoToNameBPath
        {
            get { return new PropertyPath(SelectedGoToNameB); }
        }
        /// <summary>
        /// From here on only CommandTypeList gets a PropertyPath; every other constant is a plain
        /// string with no path getter.
        /// </summary>
        public const string isSettingCommandTypeExternally = "isSettingCommandTypeExternally";
        public const string AfterSetSelectedCommandType = "AfterSetSelectedCommandType";
        public const string FindNameDocumentTypeNameInList = "FindNameDocumentTypeNameInList";
        /// <summary>
        /// commandTypeList and CommandTypeList differ only in case, so any comparison of these
        /// strings must stay case-sensitive to keep them apart.
        /// </summary>
        public const string commandTypeList = "commandTypeList";
        public const string CommandTypeList = "CommandTypeList";
        public static PropertyPath CommandTypeListPath {
            get { return new PropertyPath(CommandTypeList); }
        }
        public const string CreateNameDocNameObjectAndSetValues = "CreateNameDocNameObjectAndSetValues";
        public const string AfterSelectedProgramName = "AfterSelectedProgramName";
        public const string SetProgramNameAndGotoInCombos = "SetProgramNameAndGotoInCombos";
        public const string AfterSelectedSelectedGotoName = "AfterSelectedSelectedGotoName";
        public const string SetGoToName = "SetGoToName";
        public const string SetCommandTypeAndSetCombos = "SetCommandTypeAndSetCombos";
    }
}
