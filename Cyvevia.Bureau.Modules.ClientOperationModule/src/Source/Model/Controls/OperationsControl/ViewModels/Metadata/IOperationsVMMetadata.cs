/*
 * Declares string constants equal to their own identifiers and a PropertyPath getter for every
 * constant except PerformQuery. Each read builds a new single-step path. The class holds no state
 * and imposes no call order.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Metadata
{
	using System.Windows;

	public static class IOperationsVMMetadata
	{
		#region members

		public const string PeriodRowsB = "PeriodRowsB";

		public const string NonPeriodRowsB = "NonPeriodRowsB";

		public const string IsInEditModeB = "IsInEditModeB";
	    public const string Client = "Client";
	    public const string CurrentFiscalYear = "CurrentFiscalYear";
	    /// <summary>
	    /// ShowAllYears is a different string from ShowAllYearsB in the row metadata classes, so
	    /// the two do not match as keys. Client, DataFacade and IsInEditModeB do match their row
	    /// counterparts.
	    /// </summary>
	    public const string ShowAllYears = "ShowAllYears";
	    public const string DataFacade = "DataFacade";
	    public const string RemoveRowCallback = "RemoveRowCallback";
	    /// <summary>
	    /// PerformQuery is the only constant in this class without a Path getter.
	    /// </summary>
	    public const string PerformQuery = "PerformQuery";
		#endregion members

		#region paths

		public static PropertyPath PeriodRowsBPath { get { return new PropertyPath(PeriodRowsB); } }
		public static PropertyPath NonPeriodRowsBPath { get { return new PropertyPath(NonPeriodRowsB); } }

		public static PropertyPath IsInEditModeBPath { get { return new PropertyPath(IsInEditModeB); } }
	    public static PropertyPath ClientPath { get { return new PropertyPath(Client); } }
	    public static PropertyPath CurrentFiscalYearPath { get { return new PropertyPath(CurrentFiscalYear); } }
	    public static PropertyPath ShowAllYearsPath { get { return new PropertyPath(ShowAllYears); } }
	    public static PropertyPath DataFacadePath { get { return new PropertyPath(DataFacade); } }
	    public static PropertyPath RemoveRowCallbackPath { get { return new PropertyPath(RemoveRowCallback); } }
		#endregion paths
	}
}
