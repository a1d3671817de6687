/*
 * Lists string constants equal to their own identifiers and exposes most of them as PropertyPath
 * getters that build a new path on each read. Every name here also exists, with the same value, in
 * OperationRowVMMetadata. That class also has keys this one lacks, such as
 * UnCloseOperationCommand, IsClosed and the Execute and CanExecute names. The two classes hold
 * separate literals, so changing a value in one leaves the other unchanged. The class stores
 * nothing and needs no call order.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Metadata
{
    using System.Windows;

    /// <summary>
    /// The class is static and holds only constants and getters, so it is never instantiated.
    /// </summary>
    public static class IOperationRowVMMetadata
	{
		#region members

        /// <summary>
        /// Const strings are inlined into each using assembly at compile time, so a changed value
        /// only takes effect there after a rebuild.
        /// </summary>
        public const string ShowStartDateB = "ShowStartDateB";
	    public const string ShowEndDateB = "ShowEndDateB";
	    public const string ShowCoWorkerB = "ShowCoWorkerB";
	    public const string ShowEstimatedAndCompletedHoursHeaderB = "ShowEstimatedAndCompletedHoursHeaderB";
	    public const string DataFacade = "DataFacade";
	    public const string OperationObjectB = "OperationObjectB";
	    public const string OperationBaseAdminNameB = "OperationBaseAdminNameB";
	    public const string IsNonClosedOperation = "IsNonClosedOperation";
	    public const string IsOperation = "IsOperation";
	    public const string MakeTimeRegMenuItemIsVisible = "MakeTimeRegMenuItemIsVisible";
	    public const string MakeTimeRegMenuItemIsEnabled = "MakeTimeRegMenuItemIsEnabled";
	    public const string ChildrenRowsB = "ChildrenRowsB";
	    public const string DepthB = "DepthB";

	    public const string IsRemoveBtnVisibleB = "IsRemoveBtnVisibleB";

	    public const string CoWorkerSignaturesB = "CoWorkerSignaturesB";
	    public const string ShowAllYearsB = "ShowAllYearsB";

	    public const string NameB = "NameB";
	    public const string PeriodNameB = "PeriodNameB";

	    public const string IsInEditModeB = "IsInEditModeB";

	    public const string IsTemplateB = "IsTemplateB";

	    public const string DescriptionB = "DescriptionB";

	    public const string EstimatedHoursB = "EstimatedHoursB";

	    public const string CompletedHoursB = "CompletedHoursB";

        /// <summary>
        /// Only five command names appear here. RunNjCommand, ChangeAdminOnTemplate and
        /// UnCloseOperationCommand from OperationRowVMMetadata are not declared in this class.
        /// </summary>
        public const string RemoveCommand = "RemoveCommand";

        public const string ConfigureCoWorkersCommand = "ConfigureCoWorkersCommand";

        public const string RebindMakeTimeRegMenuItemCommand = "RebindMakeTimeRegMenuItemCommand";

        public const string MakeTimeRegistrationCommand = "MakeTimeRegistrationCommand";

        public const string CloseOperationCommand = "CloseOperationCommand";

	    public const string Client = "Client";
	    public const string HasChildren = "HasChildren";
	    public const string IsExpanded = "IsExpanded";
	    /// <summary>
	    /// CalculateCoWorkerSignatures and SetActive are the only two constants here without a Path
	    /// getter.
	    /// </summary>
	    public const string CalculateCoWorkerSignatures = "CalculateCoWorkerSignatures";
	    public const string SetActive = "SetActive";
		#endregion members

		#region paths
        /// <summary>
        /// Each getter passes a plain name, with no dots or brackets, to the string overload of
        /// PropertyPath. The result is a one-step path on the binding source. Every read returns a
        /// distinct object.
        /// </summary>
        public static PropertyPath ShowStartDateBPath { get { return new PropertyPath(ShowStartDateB); } }
	    public static PropertyPath ShowEndDateBPath { get { return new PropertyPath(ShowEndDateB); } }
        public static PropertyPath ShowCoWorkerBPath { get { return new PropertyPath(ShowCoWorkerB); } }
        public static PropertyPath ShowEstimatedAndCompletedHoursHeaderBPath { get { return new PropertyPath(ShowEstimatedAndCompletedHoursHeaderB); } }
        public static PropertyPath DataFacadePath { get { return new PropertyPath(DataFacade); } }
        public static PropertyPath OperationObjectBPath { get { return new PropertyPath(OperationObjectB); } }
        public static PropertyPath OperationBaseAdminNameBPath { get { return new PropertyPath(OperationBaseAdminNameB); } }
        public static PropertyPath IsNonClosedOperationPath { get { return new PropertyPath(IsNonClosedOperation); } }
        public static PropertyPath IsOperationPath { get { return new PropertyPath(IsOperation); } }
        public static PropertyPath MakeTimeRegMenuItemIsVisiblePath { get { return new PropertyPath(MakeTimeRegMenuItemIsVisible); } }
        public static PropertyPath MakeTimeRegMenuItemIsEnabledPath { get { return new PropertyPath(MakeTimeRegMenuItemIsEnabled); } }
        public static PropertyPath ChildrenRowsBPath { get { return new PropertyPath(ChildrenRowsB); } }
        public static PropertyPath DepthBPath { get { return new PropertyPath(DepthB); } }

        public static PropertyPath IsRemoveBtnVisibleBPath { get { return new PropertyPath(IsRemoveBtnVisibleB); } }

        public static PropertyPath CoWorkerSignaturesBPath { get { return new PropertyPath(CoWorkerSignaturesB); } }
        public static PropertyPath ShowAllYearsBPath { get { return new PropertyPath(ShowAllYearsB); } }
	    public static PropertyPath NameBPath { get { return new PropertyPath(NameB); } }
	    public static PropertyPath PeriodNameBPath { get { return new PropertyPath(PeriodNameB); } }

	    public static PropertyPath IsInEditModeBPath { get { return new PropertyPath(IsInEditModeB); } }

	    public static PropertyPath IsTemplateBPath { get { return new PropertyPath(IsTemplateB); } }

	    public static PropertyPath DescriptionBPath { get { return new PropertyPath(DescriptionB); } }

	    public static PropertyPath EstimatedHoursBPath { get { return new PropertyPath(EstimatedHoursB); } }
	    public static PropertyPath CompletedHoursBPath { get { return new PropertyPath(CompletedHoursB); } }
        /// <summary>
        /// Here the command paths follow the data paths, while OperationRowVMMetadata lists them
        /// first. Declaration order has no effect on the values.
        /// </summary>
        public static PropertyPath RemoveCommandPath { get { return new PropertyPath(RemoveCommand); } }

        public static PropertyPath ConfigureCoWorkersCommandPath { get { return new PropertyPath(ConfigureCoWorkersCommand); } }

        public static PropertyPath RebindMakeTimeRegMenuItemCommandPath { get { return new PropertyPath(RebindMakeTimeRegMenuItemCommand); } }

        public static PropertyPath MakeTimeRegistrationCommandPath { get { return new PropertyPath(MakeTimeRegistrationCommand); } }

        public static PropertyPath CloseOperationCommandPath { get { return new PropertyPath(CloseOperationCommand); } }

        /// <summary>
        /// ClientPath, HasChildrenPath and IsExpandedPath produce the same path text as their
        /// counterparts in OperationRowVMMetadata.
        /// </summary>
        public static PropertyPath ClientPath { get { return new PropertyPath(Client); } }
	    public static PropertyPath HasChildrenPath { get { return new PropertyPath(HasChildren); } }
	    public static PropertyPath IsExpandedPath { get { return new PropertyPath(IsExpanded); } }
		#endregion paths
	}
}
