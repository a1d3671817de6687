/*
 * Declares, for callers of the operation module, one disposable object that combines queries and
 * changes. Save comes from IBaseModuleFacade, and most members take no context because they work
 * in the one exposed by Context.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    /// <summary>
    /// Operations, operation types, check-point types, assignment types and commands, read and
    /// changed in the facade's own context until Save.
    /// </summary>
    public interface IOperationDataFacade : IBaseModuleFacade, IDisposable
    {
        IBureauDbContext Context { get; }

        bool HasChanges { get; }

        void ReloadContext();

        /// <summary>
        /// operationAdministratorId may be null for an operation with no administrator.
        /// </summary>
        Operation AddOperation(Person client, OperationType operationType, FiscalYear fiscalYear, int? operationAdministratorId);

        /// <summary>
        /// This overload reads in the context the caller passes instead of the facade's own.
        /// </summary>
        OperationBase GetOperationById(IBureauDbContext context, int id);

        OperationBase GetOperationById(int id);

        Operation GetOperationByGuid(string guid);

        IEnumerable<Operation> GetOperationsByOperationTypeId(int id);

        bool DeleteOperation(Person client, OperationBase operationBase, FiscalYear fiscalYear);

        /// <summary>
        /// The operation-type id selects which operations count, and the given year is the one
        /// searched before or after.
        /// </summary>
        Operation GetPreviousFiscalYearTopOperation(FiscalYear fiscalYear, int operationTypeId);

        Operation GetNextFiscalYearTopOperation(FiscalYear fiscalYear, int operationTypeId);

        IEnumerable<Operation> GetTopOperations(Person client, FiscalYear fiscalYear);

        IEnumerable<Operation> GetOperations();

        /// <summary>
        /// IQueryable lets a caller add filters and projections that are translated with the query,
        /// whereas further LINQ on the IEnumerable forms runs in memory.
        /// </summary>
        IQueryable<Operation> GetOperationsQueryable();

        bool HasOperationInstances(int operationTypeId);

        IEnumerable<OperationType> GetOperationTypes();

        OperationType GetOperationTypeById(int id);

        IEnumerable<OperationType> GetOperationTypesWithCheckPointTypes();

        IEnumerable<OperationType> GetOperationTypesWithPeriodTypes();

        IEnumerable<OperationPeriodType> GetOperationPeriodTypes();

        bool OperationTypeExists(int id);

        void DeleteOperationType(OperationType operationType, ObservableCollection<OperationType> operationTypeList);

        OperationType CreateOperationType();

        void AddOperationType(OperationType type);

        bool PersonHasOperationType(OperationType type);

        CheckPointType CreateCheckPointType(OperationType type);

        void AddCheckPointType(CheckPointType type);

        void AddCheckPointTypeToPerson(OperationType operationType, CheckPointType type);

        void DeleteCheckPointType(CheckPointType type);

        IEnumerable<OperationAssignmentType> GetAssignmentTypes();

        /// <summary>
        /// selectedAdministrators holds administrator ids for the operation or check point given.
        /// </summary>
        void ConfigureCoWorker(IEnumerable<int> selectedAdministrators, OperationBase operation);

        IEnumerable<CommandType> GetCommandTypes();

        void RemoveCommand(Command command);

        IEnumerable<CheckPointEvent> GetCheckPointEvents();

        IEnumerable<CheckPoint> GetCheckPoints();

        IQueryable<CheckPoint> GetCheckPointsQueryable();

        IEnumerable<OperationAssignmentType> GetOperationAssignmentTypes();

        void AddOperationAssignmentType(OperationAssignmentType type);

        void RemoveOperationAssignmentType(OperationAssignmentType type);
    }
}
