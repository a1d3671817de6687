/*
 * Holds string constants, and each constant's value is spelled exactly like its own name. They
 * cover members of an operation data facade: a few lowercase-first entries first, then a group of
 * PascalCase entries, then Dispose and ReloadContext. The class has no state and no behaviour.
 * Because every member is const, callers copy the value in when they compile, so changing a value
 * means rebuilding every assembly that uses it.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Data.Metadata
{
  public static class OperationDataFacadeMetadata
  {
    /// <summary>
    /// The values are plain literals with no link to any real member. Renaming a member elsewhere
    /// leaves these strings as they were, so they must be edited by hand to keep each value equal
    /// to its name.
    /// </summary>
    public const string operationDbFacade = "operationDbFacade";
    public const string editTask = "editTask";

    /// <summary>
    /// The blank lines only group the entries and have no effect on any value.
    /// </summary>
    public const string deleteOperationTypeService = "deleteOperationTypeService";
    public const string deleteOperationTask = "deleteOperationTask";
    public const string addOperationTypeService = "addOperationTypeService";
    public const string addCheckPointTypeService = "addCheckPointTypeService";
    public const string deleteCheckPointTypeService = "deleteCheckPointTypeService";

    /// <summary>
    /// Pairs such as AddOperationType and CreateOperationType, or AddCheckPointType and
    /// CreateCheckPointType, are separate constants with separate values, so both spellings stay
    /// available.
    /// </summary>
    public const string AddOperation = "AddOperation";
    public const string GetOperationById = "GetOperationById";
    public const string GetOperationByGuid = "GetOperationByGuid";
    public const string GetOperationsByOperationTypeId = "GetOperationsByOperationTypeId";
    public const string DeleteOperation = "DeleteOperation";
    public const string GetPreviousFiscalYearTopOperation = "GetPreviousFiscalYearTopOperation";
    public const string GetNextFiscalYearTopOperation = "GetNextFiscalYearTopOperation";
    public const string GetTopOperations = "GetTopOperations";
    public const string GetOperations = "GetOperations";
    public const string GetOperationsQueryable = "GetOperationsQueryable";
    public const string HasOperationInstances = "HasOperationInstances";
    public const string GetOperationTypes = "GetOperationTypes";
    public const string GetOperationTypeById = "GetOperationTypeById";
    public const string GetOperationTypesWithCheckPointTypes = "GetOperationTypesWithCheckPointTypes";
    public const string GetOperationTypesWithPeriodTypes = "GetOperationTypesWithPeriodTypes";
    public const string OperationTypeExists = "OperationTypeExists";
    public const string DeleteOperationType = "DeleteOperationType";
    public const string CreateOperationType = "CreateOperationType";
    public const string AddOperationType = "AddOperationType";
    public const string PersonHasOperationType = "PersonHasOperationType";
    public const string CreateCheckPointType = "CreateCheckPointType";
    public const string AddCheckPointType = "AddCheckPointType";
    public const string AddCheckPointTypeToPerson = "AddCheckPointTypeToPerson";
    public const string DeleteCheckPointType = "DeleteCheckPointType";
    public const string GetAssignmentTypes = "GetAssignmentTypes";
    public const string ConfigureCoWorker = "ConfigureCoWorker";
    public const string GetCommandTypes = "GetCommandTypes";
    public const string RemoveCommand = "RemoveCommand";
    public const string GetCheckPointEvents = "GetCheckPointEvents";
    public const string GetCheckPoints = "GetCheckPoints";
    public const string GetCheckPointsQueryable = "GetCheckPointsQueryable";
    public const string GetOperationAssignmentTypes = "GetOperationAssignmentTypes";
    public const string AddOperationAssignmentType = "AddOperationAssignmentType";
    public const string RemoveOperationAssignmentType = "RemoveOperationAssignmentType";

    /// <summary>
    /// These are only string constants on a static class. They neither declare nor call any Dispose
    /// or ReloadContext method.
    /// </summary>
    public const string Dispose = "Dispose";
    public const string ReloadContext = "ReloadContext";
  }
}
