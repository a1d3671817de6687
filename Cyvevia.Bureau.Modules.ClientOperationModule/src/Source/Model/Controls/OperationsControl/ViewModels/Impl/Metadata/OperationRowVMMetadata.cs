/*
 * Collects string constants whose values match their own identifiers, and wraps most of them in
 * WPF PropertyPath getters. Other code can refer to a key through a compiler-checked symbol
 * instead of a retyped literal. Each getter builds a new path from the constant it names. Nothing
 * is stored and no call order matters, since the class is a static table of names. Every constant
 * and getter in IOperationRowVMMetadata also appears here with the same name and value, but the
 * two classes keep separate literals.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl.Metadata
{
    using System.Windows;

    /// <summary>
    /// The class is static and holds only constants and getters, so it has no instance and nothing
    /// to set up before use.
    /// </summary>
    public static class OperationRowVMMetadata
    {
        #region members

        /// <summary>
        /// Each value in this region repeats its identifier exactly, so renaming one side without
        /// the other breaks that match. Const strings are copied into each using assembly at
        /// compile time, so a changed value only reaches another assembly once that assembly is
        /// rebuilt.
        /// </summary>
        public const string Log = "Log";
        public const string configurator = "configurator";
        public const string operationBaseClosedInfoService = "operationBaseClosedInfoService";

        /// <summary>
        /// The three names ending in Task have no PropertyPath getter below and exist only as
        /// strings.
        /// </summary>
        public const string coWorkerSelectionDialogTask = "coWorkerSelectionDialogTask";
        public const string getUnselectablesTask = "getUnselectablesTask";
        public const string getOperationBaseToolTipTask = "getOperationBaseToolTipTask";
        public const string appServices = "appServices";
        public const string adjustDays = "adjustDays";
        public const string coWorkerSignatures = "coWorkerSignatures";
        public const string hasNjCommand = "hasNjCommand";
        /// <summary>
        /// Several camelCase names here have PascalCase twins that differ only in the first letter:
        /// isClosed and IsClosed, hasNjCommand and HasNjCommand, isExpanded and IsExpanded, client
        /// and Client. .NET string equality is ordinal by default, so each pair is two distinct
        /// keys, and a case-insensitive lookup would merge them.
        /// </summary>
        public const string isClosed = "isClosed";
        public const string isExpanded = "isExpanded";
        public const string oldEndDate = "oldEndDate";
        public const string operationIntegrationHelper = "operationIntegrationHelper";
        /// <summary>
        /// SetIsNonClosedOperationVisible has no path getter. RunNjCommand and
        /// ChangeAdminOnTemplate on the next two lines do have one.
        /// </summary>
        public const string SetIsNonClosedOperationVisible = "SetIsNonClosedOperationVisible";
        public const string RunNjCommand = "RunNjCommand";
        public const string ChangeAdminOnTemplate = "ChangeAdminOnTemplate";

        /// <summary>
        /// From here through CompletedHoursB, every constant except SetActive has a matching Path
        /// getter.
        /// </summary>
        public const string RemoveCommand = "RemoveCommand";
        public const string ConfigureCoWorkersCommand = "ConfigureCoWorkersCommand";
        public const string RebindMakeTimeRegMenuItemCommand = "RebindMakeTimeRegMenuItemCommand";
        public const string MakeTimeRegistrationCommand = "MakeTimeRegistrationCommand";
        public const string CloseOperationCommand = "CloseOperationCommand";
        public const string UnCloseOperationCommand = "UnCloseOperationCommand";
        public const string IsClosedOperationMenuItemVisibleB = "IsClosedOperationMenuItemVisibleB";
        public const string IsUnClosedOperationMenuItemVisibleB = "IsUnClosedOperationMenuItemVisibleB";
        public const string OperationBaseAdminNameB = "OperationBaseAdminNameB";
        public const string IsNonClosedOperation = "IsNonClosedOperation";
        public const string IsOperation = "IsOperation";
        public const string MakeTimeRegMenuItemIsVisible = "MakeTimeRegMenuItemIsVisible";
        public const string MakeTimeRegMenuItemIsEnabled = "MakeTimeRegMenuItemIsEnabled";
        public const string ShowStartDateB = "ShowStartDateB";
        public const string ShowEndDateB = "ShowEndDateB";
        public const string ShowCoWorkerB = "ShowCoWorkerB";
        public const string ShowEstimatedAndCompletedHoursHeaderB = "ShowEstimatedAndCompletedHoursHeaderB";
        public const string DataFacade = "DataFacade";
        public const string IsClosedByB = "IsClosedByB";
        public const string IsClosedByToolTipB = "IsClosedByToolTipB";
        public const string StartDateB = "StartDateB";
        public const string EndDateB = "EndDateB";
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public const string CoWorkers = "CoWorkers";
        public const string IsClosed = "IsClosed";
        public const string HasNjCommand = "HasNjCommand";
        public const string IsActive = "IsActive";
        /// <summary>
        /// SetActive has no path getter. The same name and value are also declared in
        /// IOperationRowVMMetadata.
        /// </summary>
        public const string SetActive = "SetActive";
        public const string ShowClosedBy = "ShowClosedBy";
        public const string ChildrenRowsB = "ChildrenRowsB";
        public const string OperationObjectB = "OperationObjectB";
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
        /// client has no path. ClientPath is built from the PascalCase Client on the next line.
        /// </summary>
        public const string client = "client";

        /// <summary>
        /// In this last group only Client, HasChildren and IsExpanded get paths. Everything from
        /// RebindMakeTimeRegMenuItem to RemoveExecute exists only as a string.
        /// </summary>
        public const string Client = "Client";
        public const string HasChildren = "HasChildren";
        public const string IsExpanded = "IsExpanded";
        /// <summary>
        /// RebindMakeTimeRegMenuItem, MakeTimeRegistration, CloseOperation and UnCloseOperation are
        /// separate keys from their Command-suffixed forms above. Only the Command forms have
        /// paths.
        /// </summary>
        public const string RebindMakeTimeRegMenuItem = "RebindMakeTimeRegMenuItem";
        public const string MakeTimeRegistration = "MakeTimeRegistration";
        public const string CloseOperation = "CloseOperation";
        public const string UnCloseOperation = "UnCloseOperation";
        public const string UpdateOperationIsClosed = "UpdateOperationIsClosed";
        public const string SetAdministratorClosedBy = "SetAdministratorClosedBy";
        public const string AfterSetOperationObject = "AfterSetOperationObject";
        public const string SetStartEndDate = "SetStartEndDate";
        public const string AfterSetIsInEditMode = "AfterSetIsInEditMode";
        public const string AfterSetShowAllYears = "AfterSetShowAllYears";
        /// <summary>
        /// The start and end dates each get separate Before and After keys. For example,
        /// BeforeSetStartDate and AfterSetStartDate are two distinct strings.
        /// </summary>
        public const string BeforeSetStartDate = "BeforeSetStartDate";
        public const string BeforeSetEndDate = "BeforeSetEndDate";
        public const string AfterSetStartDate = "AfterSetStartDate";
        public const string AfterSetEndDate = "AfterSetEndDate";
        public const string CalculateCoWorkerSignatures = "CalculateCoWorkerSignatures";
        public const string SetHasNjCommand = "SetHasNjCommand";
        public const string SetIsClosed = "SetIsClosed";
        public const string SetIsClosedBy = "SetIsClosedBy";
        /// <summary>
        /// CanExecute and Execute names come in pairs for RunNjCommand, ChangeAdminOnTemplate,
        /// ConfigureCoWorker and Remove. ConfigureCoWorker uses the singular stem while
        /// ConfigureCoWorkersCommand uses the plural, so a text search on one stem misses the
        /// other.
        /// </summary>
        public const string RunNjCommandCanExecute = "RunNjCommandCanExecute";
        public const string ChangeAdminOnTemplateCanExecute = "ChangeAdminOnTemplateCanExecute";
        public const string ConfigureCoWorkerCanExecute = "ConfigureCoWorkerCanExecute";
        public const string RemoveCanExecute = "RemoveCanExecute";
        public const string RunNjCommandExecute = "RunNjCommandExecute";
        public const string ChangeAdminOnTemplateExecute = "ChangeAdminOnTemplateExecute";
        public const string SetAdminOnOperationInstances = "SetAdminOnOperationInstances";
        public const string ProceedChildAsOperation = "ProceedChildAsOperation";
        public const string ProceedChildsAsOperations = "ProceedChildsAsOperations";
        public const string ProceedChildsAsCheckPoint = "ProceedChildsAsCheckPoint";
        public const string ConfigureCoWorkerExecute = "ConfigureCoWorkerExecute";
        public const string RemoveExecute = "RemoveExecute";

        #endregion members

        #region paths
        /// <summary>
        /// Each getter builds a new PropertyPath on every read, so two reads return different
        /// objects and no instance is shared between bindings. A string argument selects the string
        /// overload of the constructor. A name with no dots or brackets describes a single property
        /// step on the binding source.
        /// </summary>
        public static PropertyPath RunNjCommandPath { get { return new PropertyPath(RunNjCommand); } }
        public static PropertyPath ChangeAdminOnTemplatePath { get { return new PropertyPath(ChangeAdminOnTemplate); } }
        public static PropertyPath RemoveCommandPath { get { return new PropertyPath(RemoveCommand); } }

        public static PropertyPath ConfigureCoWorkersCommandPath { get { return new PropertyPath(ConfigureCoWorkersCommand); } }

        public static PropertyPath RebindMakeTimeRegMenuItemCommandPath { get { return new PropertyPath(RebindMakeTimeRegMenuItemCommand); } }

        public static PropertyPath MakeTimeRegistrationCommandPath { get { return new PropertyPath(MakeTimeRegistrationCommand); } }

        public static PropertyPath CloseOperationCommandPath { get { return new PropertyPath(CloseOperationCommand); } }
        public static PropertyPath UnCloseOperationCommandPath { get { return new PropertyPath(UnCloseOperationCommand); } }
        public static PropertyPath IsClosedOperationMenuItemVisibleBPath { get { return new PropertyPath(IsClosedOperationMenuItemVisibleB); } }
        public static PropertyPath IsUnClosedOperationMenuItemVisibleBPath { get { return new PropertyPath(IsUnClosedOperationMenuItemVisibleB); } }
        public static PropertyPath OperationBaseAdminNameBPath { get { return new PropertyPath(OperationBaseAdminNameB); } }
        public static PropertyPath IsNonClosedOperationPath { get { return new PropertyPath(IsNonClosedOperation); } }
        public static PropertyPath IsOperationPath { get { return new PropertyPath(IsOperation); } }
        public static PropertyPath MakeTimeRegMenuItemIsVisiblePath { get { return new PropertyPath(MakeTimeRegMenuItemIsVisible); } }
        public static PropertyPath MakeTimeRegMenuItemIsEnabledPath { get { return new PropertyPath(MakeTimeRegMenuItemIsEnabled); } }
        public static PropertyPath ShowStartDateBPath { get { return new PropertyPath(ShowStartDateB); } }
        public static PropertyPath ShowEndDateBPath { get { return new PropertyPath(ShowEndDateB); } }
        public static PropertyPath ShowCoWorkerBPath { get { return new PropertyPath(ShowCoWorkerB); } }
        public static PropertyPath ShowEstimatedAndCompletedHoursHeaderBPath { get { return new PropertyPath(ShowEstimatedAndCompletedHoursHeaderB); } }
        public static PropertyPath DataFacadePath { get { return new PropertyPath(DataFacade); } }
        public static PropertyPath IsClosedByBPath { get { return new PropertyPath(IsClosedByB); } }
        public static PropertyPath IsClosedByToolTipBPath { get { return new PropertyPath(IsClosedByToolTipB); } }
        public static PropertyPath StartDateBPath { get { return new PropertyPath(StartDateB); } }
        public static PropertyPath EndDateBPath { get { return new PropertyPath(EndDateB); } }
        public static PropertyPath LoggedInAdminOfficeIdBPath { get { return new PropertyPath(LoggedInAdminOfficeIdB); } }
        public static PropertyPath CoWorkersPath { get { return new PropertyPath(CoWorkers); } }
        /// <summary>
        /// IsClosedPath and HasNjCommandPath use the PascalCase constants, as do IsExpandedPath and
        /// ClientPath further down. No getter uses a camelCase twin.
        /// </summary>
        public static PropertyPath IsClosedPath { get { return new PropertyPath(IsClosed); } }
        public static PropertyPath HasNjCommandPath { get { return new PropertyPath(HasNjCommand); } }
        public static PropertyPath IsActivePath { get { return new PropertyPath(IsActive); } }
        public static PropertyPath ShowClosedByPath { get { return new PropertyPath(ShowClosedBy); } }
        public static PropertyPath ChildrenRowsBPath { get { return new PropertyPath(ChildrenRowsB); } }
        public static PropertyPath OperationObjectBPath { get { return new PropertyPath(OperationObjectB); } }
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
        /// ClientPath, HasChildrenPath and IsExpandedPath are the only paths taken from the final
        /// group of constants.
        /// </summary>
        public static PropertyPath ClientPath { get { return new PropertyPath(Client); } }
        public static PropertyPath HasChildrenPath { get { return new PropertyPath(HasChildren); } }
        public static PropertyPath IsExpandedPath { get { return new PropertyPath(IsExpanded); } }
        #endregion paths
    }
}
