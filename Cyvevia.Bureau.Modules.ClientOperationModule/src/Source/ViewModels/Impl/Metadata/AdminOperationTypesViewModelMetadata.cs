/*
 * Holds, as compile-time string constants, the names of fields, methods, properties and events of
 * AdminOperationTypesViewModel. Many of the property names also get a static getter that wraps the
 * same string in a System.Windows PropertyPath. Each constant's value spells its own identifier
 * exactly, including case, so an identifier and its string stay in step only while both are edited
 * together. The class has no state and no instances, and no call order matters. Because the values
 * are const, code in other assemblies has the literal copied in at compile time and sees a changed
 * value only after it is rebuilt.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Metadata for AdminOperationTypesViewModel
    /// </summary>
    public static class AdminOperationTypesViewModelMetadata
    {
        #region Private members

        /// <summary>
        /// Names of the view model's own fields. They are public constants despite the region
        /// label, so any code can read them; the label only groups lines in the editor.
        /// </summary>
        public const string adminAssignmentsViewModel = "adminAssignmentsViewModel";
        /// <summary>
        /// configurator also appears in the other metadata classes. Each class declares its own
        /// constant, so the shared short name does not clash.
        /// </summary>
        public const string configurator = "configurator";
        public const string getCommandTypeDisplayNameService = "getCommandTypeDisplayNameService";
        public const string entityGuidService = "entityGuidService";
        public const string integrationDataFacade = "integrationDataFacade";
        public const string loadEntityService = "loadEntityService";
        /// <summary>
        /// deletedOperationType and the names around it are strings only, with no PropertyPath
        /// getter, like every entry in this first group.
        /// </summary>
        public const string deletedOperationType = "deletedOperationType";        
        public const string documentFolderFacade = "documentFolderFacade";
        public const string appServices = "appServices";        

        #endregion

        #region Methods

        /// <summary>
        /// A method name kept as a plain string. Unlike most of the property names below, it has no
        /// PropertyPath getter.
        /// </summary>
        public const string RefreshOperationTypeIsTimeTrackable = "RefreshOperationTypeIsTimeTrackable";
        
        #endregion

        #region Properties

        /// <summary>
        /// OperationTypeActive and OperationTypeTimeTracked have no Path getter, so code that needs
        /// a PropertyPath for either must build one from the string itself.
        /// </summary>
        public const string OperationTypeActive = "OperationTypeActive";
        public const string CanAddNewOperation = "CanAddNewOperation";
        /// <summary>
        /// Each read of a ...Path property constructs a fresh PropertyPath from the constant, so
        /// two reads return different objects. Compare paths by their Path text rather than by
        /// reference.
        /// </summary>
        public static PropertyPath CanAddNewOperationPath { get { return new PropertyPath(CanAddNewOperation); } }
        public const string OperationTypeTimeTracked = "OperationTypeTimeTracked";
        public const string IsShowControlPoints = "IsShowControlPoints";
        public static PropertyPath IsShowControlPointsPath { get { return new PropertyPath(IsShowControlPoints); } }
        /// <summary>
        /// The spelling Calender is part of the value. A name lookup with this string only matches
        /// a member spelled the same way.
        /// </summary>
        public const string IsEnableOperationTypeIsCalenderPeriodicB = "IsEnableOperationTypeIsCalenderPeriodicB";
        public static PropertyPath IsEnableOperationTypeIsCalenderPeriodicBPath { get { return new PropertyPath(IsEnableOperationTypeIsCalenderPeriodicB); } }
        public const string OperationTypeIsToDoVisibleB = "OperationTypeIsToDoVisibleB";
        public static PropertyPath OperationTypeIsToDoVisibleBPath { get { return new PropertyPath(OperationTypeIsToDoVisibleB); } }
        public const string OperationTypeIsSingularBVisibleB = "OperationTypeIsSingularBVisibleB";
        public static PropertyPath OperationTypeIsSingularBVisibleBPath { get { return new PropertyPath(OperationTypeIsSingularBVisibleB); } }
        public const string ShowCustomOperationVisibleB = "ShowCustomOperationVisibleB";
        public static PropertyPath ShowCustomOperationVisibleBPath { get { return new PropertyPath(ShowCustomOperationVisibleB); } }
        public const string ShowSelectNjCommandVisibleB = "ShowSelectNjCommandVisibleB";
        public static PropertyPath ShowSelectNjCommandVisibleBPath { get { return new PropertyPath(ShowSelectNjCommandVisibleB); } }
        public const string ShowRemoveNjCommandVisibleB = "ShowRemoveNjCommandVisibleB";
        public static PropertyPath ShowRemoveNjCommandVisibleBPath { get { return new PropertyPath(ShowRemoveNjCommandVisibleB); } }
        public const string ShowAddNewOperationTypeVisibleB = "ShowAddNewOperationTypeVisibleB";
        public static PropertyPath ShowAddNewOperationTypeVisibleBPath { get { return new PropertyPath(ShowAddNewOperationTypeVisibleB); } }
        /// <summary>
        /// From here on most property names follow the same two-line pattern: a constant, then a
        /// getter that wraps it.
        /// </summary>
        public const string NavigationIsAllowedB = "NavigationIsAllowedB";
        public static PropertyPath NavigationIsAllowedBPath { get { return new PropertyPath(NavigationIsAllowedB); } }
        public const string IsAllowToEditOperationTypeB = "IsAllowToEditOperationTypeB";
        public static PropertyPath IsAllowToEditOperationTypeBPath { get { return new PropertyPath(IsAllowToEditOperationTypeB); } }
        public const string CommandTypeTextB = "CommandTypeTextB";
        public static PropertyPath CommandTypeTextBPath { get { return new PropertyPath(CommandTypeTextB); } }
        /// <summary>
        /// DataFacade differs from the field-style name dataFacade further down only by case. The
        /// two are distinct strings, so a case-sensitive lookup treats them as different members.
        /// </summary>
        public const string DataFacade = "DataFacade";
        public static PropertyPath DataFacadePath { get { return new PropertyPath(DataFacade); } }
        /// <summary>
        /// Command property names begin here. Each one is paired with a PropertyPath getter, the
        /// same as the state properties above.
        /// </summary>
        public const string SaveCommand = "SaveCommand";
        public static PropertyPath SaveCommandPath { get { return new PropertyPath(SaveCommand); } }
        public const string CancelCommand = "CancelCommand";
        public static PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }
        public const string DeleteOperation = "DeleteOperation";
        public static PropertyPath DeleteOperationPath { get { return new PropertyPath(DeleteOperation); } }
        public const string SelectionChangedCommand = "SelectionChangedCommand";
        public static PropertyPath SelectionChangedCommandPath { get { return new PropertyPath(SelectionChangedCommand); } }
        public const string NewOperationType = "NewOperationType";
        public static PropertyPath NewOperationTypePath { get { return new PropertyPath(NewOperationType); } }
        public const string NewCheckPointType = "NewCheckPointType";
        public static PropertyPath NewCheckPointTypePath { get { return new PropertyPath(NewCheckPointType); } }
        public const string CopyOperationType = "CopyOperationType";
        public static PropertyPath CopyOperationTypePath { get { return new PropertyPath(CopyOperationType); } }
        public const string AddNewAssignment = "AddNewAssignment";
        public static PropertyPath AddNewAssignmentPath { get { return new PropertyPath(AddNewAssignment); } }
        public const string SelectNjCommand = "SelectNjCommand";
        public static PropertyPath SelectNjCommandPath { get { return new PropertyPath(SelectNjCommand); } }
        public const string RemoveNjCommandFromOperationType = "RemoveNjCommandFromOperationType";
        public static PropertyPath RemoveNjCommandFromOperationTypePath { get { return new PropertyPath(RemoveNjCommandFromOperationType); } }
        public const string OperationTypeActiveCommand = "OperationTypeActiveCommand";
        public static PropertyPath OperationTypeActiveCommandPath { get { return new PropertyPath(OperationTypeActiveCommand); } }
        public const string OperationTypeTimeRegisteredCommand = "OperationTypeTimeRegisteredCommand";
        public static PropertyPath OperationTypeTimeRegisteredCommandPath { get { return new PropertyPath(OperationTypeTimeRegisteredCommand); } }
        public const string AvailableOperationAssignmentTypesCICVMB = "AvailableOperationAssignmentTypesCICVMB";
        public static PropertyPath AvailableOperationAssignmentTypesCICVMBPath { get { return new PropertyPath(AvailableOperationAssignmentTypesCICVMB); } }
        /// <summary>
        /// FiscalYearsB and the B-suffixed names that follow each pair a constant with a getter
        /// that reads it, so changing the constant changes both the string and the path.
        /// </summary>
        public const string FiscalYearsB = "FiscalYearsB";
        public static PropertyPath FiscalYearsBPath { get { return new PropertyPath(FiscalYearsB); } }
        public const string AvailableOperationTypesB = "AvailableOperationTypesB";
        public static PropertyPath AvailableOperationTypesBPath { get { return new PropertyPath(AvailableOperationTypesB); } }
        public const string SelectedOperationTypeB = "SelectedOperationTypeB";
        public static PropertyPath SelectedOperationTypeBPath { get { return new PropertyPath(SelectedOperationTypeB); } }
        public const string IsEnabledChangePeriodB = "IsEnabledChangePeriodB";
        public static PropertyPath IsEnabledChangePeriodBPath { get { return new PropertyPath(IsEnabledChangePeriodB); } }
        public const string NoClientHasInstancesOfThisTypeB = "NoClientHasInstancesOfThisTypeB";
        public static PropertyPath NoClientHasInstancesOfThisTypeBPath { get { return new PropertyPath(NoClientHasInstancesOfThisTypeB); } }
        public const string SelectedOperationTypeIsSingularB = "SelectedOperationTypeIsSingularB";
        public static PropertyPath SelectedOperationTypeIsSingularBPath { get { return new PropertyPath(SelectedOperationTypeIsSingularB); } }
        public const string SelectedOperationTypeIsCalenderPeriodicB = "SelectedOperationTypeIsCalenderPeriodicB";
        public static PropertyPath SelectedOperationTypeIsCalenderPeriodicBPath { get { return new PropertyPath(SelectedOperationTypeIsCalenderPeriodicB); } }
        public const string SelectedOperationTypeIsToDoB = "SelectedOperationTypeIsToDoB";
        public static PropertyPath SelectedOperationTypeIsToDoBPath { get { return new PropertyPath(SelectedOperationTypeIsToDoB); } }
        public const string SelectedOperationTypeIsTimeRegisteredB = "SelectedOperationTypeIsTimeRegisteredB";
        public static PropertyPath SelectedOperationTypeIsTimeRegisteredBPath { get { return new PropertyPath(SelectedOperationTypeIsTimeRegisteredB); } }
        public const string SelectedOperationTypeIsTimeviewNameWithDatesB = "SelectedOperationTypeIsTimeviewNameWithDatesB";
        public static PropertyPath SelectedOperationTypeIsTimeviewNameWithDatesBPath { get { return new PropertyPath(SelectedOperationTypeIsTimeviewNameWithDatesB); } }
        /// <summary>
        /// OperationPeriodTypeFk has a lower-case twin, operationPeriodTypeFk, in the second
        /// Properties region. The two values differ only in their first letter.
        /// </summary>
        public const string OperationPeriodTypeFk = "OperationPeriodTypeFk";
        public static PropertyPath OperationPeriodTypeFkPath { get { return new PropertyPath(OperationPeriodTypeFk); } }
        public const string ShowActiveB = "ShowActiveB";
        public static PropertyPath ShowActiveBPath { get { return new PropertyPath(ShowActiveB); } }
        public const string ShowCustomOperationsB = "ShowCustomOperationsB";
        public static PropertyPath ShowCustomOperationsBPath { get { return new PropertyPath(ShowCustomOperationsB); } }
        public const string UseTimeViewSetting = "UseTimeViewSetting";
        public static PropertyPath UseTimeViewSettingPath { get { return new PropertyPath(UseTimeViewSetting); } }
        public const string SelectedOperationTypeIsTimeTrackableB = "SelectedOperationTypeIsTimeTrackableB";
        public static PropertyPath SelectedOperationTypeIsTimeTrackableBPath { get { return new PropertyPath(SelectedOperationTypeIsTimeTrackableB); } }
        public const string CommandTypeTooltipTextB = "CommandTypeTooltipTextB";
        public static PropertyPath CommandTypeTooltipTextBPath { get { return new PropertyPath(CommandTypeTooltipTextB); } }
        public const string AdminCheckPointTypesViewModelListB = "AdminCheckPointTypesViewModelListB";
        public static PropertyPath AdminCheckPointTypesViewModelListBPath { get { return new PropertyPath(AdminCheckPointTypesViewModelListB); } }
        public const string SelectedCheckPointVMB = "SelectedCheckPointVMB";
        public static PropertyPath SelectedCheckPointVMBPath { get { return new PropertyPath(SelectedCheckPointVMB); } }

        #endregion

        #region Events

        /// <summary>
        /// Event names, given as strings only, with no Path getters.
        /// </summary>
        public const string DragOver = "DragOver";
        public const string Drop = "Drop";

        #endregion

        #region Properties
        /// <summary>
        /// This second Properties region lists hook names, field-style names and method-style names
        /// together, all as plain strings without PropertyPath getters. Its label does not restrict
        /// which kinds of members it holds.
        /// </summary>
        public const string BeforeSetSelectedOperationType = "BeforeSetSelectedOperationType";
        public const string operationPeriodTypeFk = "operationPeriodTypeFk";
        public const string AllowedToChangePeriodType = "AllowedToChangePeriodType";
        /// <summary>
        /// Before and After names come in pairs for IsSingularB and IsCalenderPeriodicB.
        /// IsTimeRegisteredB and IsToDoB have only an After name here.
        /// </summary>
        public const string BeforeSetSelectedOperationTypeIsSingularB = "BeforeSetSelectedOperationTypeIsSingularB";
        public const string AfterSetSelectedOperationTypeIsSingularB = "AfterSetSelectedOperationTypeIsSingularB";
        public const string BeforeSetSelectedOperationTypeIsCalenderPeriodicB = "BeforeSetSelectedOperationTypeIsCalenderPeriodicB";
        public const string AfterSetSelectedOperationTypeIsCalenderPeriodicB = "AfterSetSelectedOperationTypeIsCalenderPeriodicB";
        public const string AfterSetSelectedOperationTypeIsTimeRegisteredB = "AfterSetSelectedOperationTypeIsTimeRegisteredB";
        public const string AfterSetSelectedOperationTypeIsToDoB = "AfterSetSelectedOperationTypeIsToDoB";        
        /// <summary>
        /// isSettingOperationType and dataFacade use lower-case initials, like the field names at
        /// the top of the class, even though they sit under Properties.
        /// </summary>
        public const string isSettingOperationType = "isSettingOperationType";
        public const string dataFacade = "dataFacade";
        /// <summary>
        /// The lower-case t in Operationtype is part of the value, so a lookup spelled with a
        /// capital T would not match.
        /// </summary>
        public const string RefreshAfterSetSelectedOperationtype = "RefreshAfterSetSelectedOperationtype";
        public const string ClientsHasInstancesOfOperationType = "ClientsHasInstancesOfOperationType";
        public const string AvailableOperationAssignmentTypesCICVM_SelectedIdChanged = "AvailableOperationAssignmentTypesCICVM_SelectedIdChanged";
        public const string SetAvailableOperationTypes = "SetAvailableOperationTypes";
        public const string CanChangeComboBoxes = "CanChangeComboBoxes";
        public const string CreateCheckPointList = "CreateCheckPointList";        
        public const string checkPointVM_ScrollCheckPointIntoView = "checkPointVM_ScrollCheckPointIntoView";        
        public const string isEditCheckPointType = "isEditCheckPointType";
        public const string checkPointVM_OkClickedEvent = "checkPointVM_OkClickedEvent";        
        public const string isDeleteCheckPointType = "isDeleteCheckPointType";
        public const string checkPointTypeToDelete = "checkPointTypeToDelete";
        public const string checkPointVM_RemoveCheckPointEvent = "checkPointVM_RemoveCheckPointEvent";        
        /// <summary>
        /// These two differ in case inside the same word: CheckPoints in the first, Checkpoints in
        /// the second. Each value keeps its own spelling.
        /// </summary>
        public const string DeleteCheckPointsStart = "DeleteCheckPointsStart";
        public const string DeleteCheckpointsWithSQL = "DeleteCheckpointsWithSQL";
        public const string PersonHasCheckPointType = "PersonHasCheckPointType";        
        public const string AfterSetShowActive = "AfterSetShowActive";
        public const string AfterSetShowCustomOperations = "AfterSetShowCustomOperations";
        #endregion

        #region Methods
       
        /// <summary>
        /// Method names as plain strings. Field-style names such as isSaving, isNewCheckPointType
        /// and newCheckPointTypeObject also appear in this region, so the label does not classify
        /// the entries.
        /// </summary>
        public const string CanSelectNjCommandExecute = "CanSelectNjCommandExecute";        
        public const string SelectNjCommandExecute = "SelectNjCommandExecute";
        public const string RefreshCommandDisplayText = "RefreshCommandDisplayText";        
        public const string SelectionChangedExecute = "SelectionChangedExecute";        
        public const string AddNewAssignmentExecute = "AddNewAssignmentExecute";        
        public const string SaveExecute = "SaveExecute";        
        public const string isSaving = "isSaving";        
        public const string Save = "Save";        
        public const string AddChangeDeleteOperationType = "AddChangeDeleteOperationType";
        public const string AddChangeOperationType = "AddChangeOperationType";
        public const string DeleteOperationType = "DeleteOperationType";
        public const string DeleteOrAddCheckpoint = "DeleteOrAddCheckpoint";
        public const string IsOperationTypeNameUnique = "IsOperationTypeNameUnique";
        public const string AddCheckPointTypeToPerson = "AddCheckPointTypeToPerson";        
        public const string CancelExecute = "CancelExecute";        
        public const string ResetContext = "ResetContext";        
        public const string DeleteOperationExecute = "DeleteOperationExecute";        
        public const string NewOperationTypeExecute = "NewOperationTypeExecute";
        public const string AddOperationType = "AddOperationType";        
        public const string NewCheckPointTypeExecute = "NewCheckPointTypeExecute";        
        public const string NewCheckPointTypeCanExecute = "NewCheckPointTypeCanExecute";        
        public const string HasChangesLocal = "HasChangesLocal";
        public const string AddNewCheckPoint = "AddNewCheckPoint";
        public const string checkPointVM_CancelEvent = "checkPointVM_CancelEvent";
        public const string isNewCheckPointType = "isNewCheckPointType";
        public const string newCheckPointTypeObject = "newCheckPointTypeObject";
        public const string checkPointVM_AddNewCheckPointToList = "checkPointVM_AddNewCheckPointToList";        
        public const string CanCopyOperationTypeExecute = "CanCopyOperationTypeExecute";        
        public const string CopyOperationTypeExecute = "CopyOperationTypeExecute";
        /// <summary>
        /// CopyOperationTypeAndCheckPointTypes and CopyCommand end the Methods region. Neither has
        /// a Path getter.
        /// </summary>
        public const string CopyOperationTypeAndCheckPointTypes = "CopyOperationTypeAndCheckPointTypes";        
        public const string CopyCommand = "CopyCommand";                                                
        #endregion

        /// <summary>
        /// These constants sit outside any region. Their placement has no effect on how they
        /// compile or how they are read.
        /// </summary>
        public const string SaveCanExecute = "SaveCanExecute";
        public const string NewOperationTypeCanExecute = "NewOperationTypeCanExecute";
        public const string AreAllFieldsValid = "AreAllFieldsValid";
        public const string CancelCanExecute = "CancelCanExecute";
        public const string RemoveNjCommandFromCheckPointExecute = "RemoveNjCommandFromCheckPointExecute";
        public const string RemoveNjCommandFromCheckPointCanExecute = "RemoveNjCommandFromCheckPointCanExecute";
        
        #region IDanglingWindowDetector
        /// <summary>
        /// CanBeSafelyClosed is the only name in this tail part of the class with a PropertyPath
        /// getter. It is grouped under the IDanglingWindowDetector label.
        /// </summary>
        public const string CanBeSafelyClosed = "CanBeSafelyClosed";
        
        public static PropertyPath CanBeSafelyClosedPath { get { return new PropertyPath(CanBeSafelyClosed); } }
        #endregion

        #region IEntityNavigationRequest
        
        /// <summary>
        /// Both of the next two regions carry the label IEntityNavigationRequest. Close and Refresh
        /// are separate constants, and the repeated label has no effect on compilation.
        /// </summary>
        public const string Close = "Close";
        
        #endregion

        #region IEntityNavigationRequest
        
        public const string Refresh = "Refresh";
        
        #endregion

        /// <summary>
        /// The last constant, again outside any region and without a Path getter.
        /// </summary>
        public const string UpdateIfIsPrepareForTimeViewSync = "UpdateIfIsPrepareForTimeViewSync";
    }
}
