/*
 * Declares string constants that match their own identifiers, plus a PropertyPath getter for all
 * but one of them. Each getter read builds a new single-step path from its constant, and the class
 * holds no state.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Metadata
{
	using System.Windows;

	public static class ICommandTypeSelectorVMMetadata
	{
		#region members

		public const string SelectedCommandTypeB = "SelectedCommandTypeB";
		public const string CommandTypeList = "CommandTypeList";
		public const string CanSelectGotoB = "CanSelectGotoB";
		public const string ProgramNameListB = "ProgramNameListB";
		public const string ProgramGotoListB = "ProgramGotoListB";
		public const string SelectedProgramNameB = "SelectedProgramNameB";
		public const string SelectedGoToNameB = "SelectedGoToNameB";
		/// <summary>
		/// SetCommandTypeAndSetCombos is the only constant here without a Path getter, so it is
		/// available only as a string.
		/// </summary>
		public const string SetCommandTypeAndSetCombos = "SetCommandTypeAndSetCombos";
		#endregion members

		#region paths

		public static PropertyPath SelectedCommandTypeBPath { get { return new PropertyPath(SelectedCommandTypeB); } }
		public static PropertyPath CommandTypeListPath { get { return new PropertyPath(CommandTypeList); } }
		public static PropertyPath CanSelectGotoBPath { get { return new PropertyPath(CanSelectGotoB); } }
		public static PropertyPath ProgramNameListBPath { get { return new PropertyPath(ProgramNameListB); } }
		public static PropertyPath ProgramGotoListBPath { get { return new PropertyPath(ProgramGotoListB); } }
		public static PropertyPath SelectedProgramNameBPath { get { return new PropertyPath(SelectedProgramNameB); } }
		public static PropertyPath SelectedGoToNameBPath { get { return new PropertyPath(SelectedGoToNameB); } }
		#endregion paths
	}
}
