/*
 * Operations on operations, operation types and assignment types. Every member except
 * GetTopOperations takes the context to work in, so a caller can group several calls in one
 * context.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    /// <summary>Reads and changes operations and operation types in the context handed in.</summary>
    public interface IOperationDbFacade
    {
        /// <summary>
        /// operationAdministratorId may be null. The new Operation is returned for further use in
        /// the same context.
        /// </summary>
        Operation AddOperation(IBureauDbContext context, Person client, OperationType operationType, FiscalYear fiscalYear, int? operationAdministratorId);

        OperationBase GetOperationById(IBureauDbContext context, int id);

        /// <summary>
        /// Takes the client and fiscal year along with the item and reports the outcome as a bool.
        /// </summary>
        bool DeleteOperationBase(IBureauDbContext context, Person client, OperationBase operationBase, FiscalYear fiscalYear);

        /// <summary>
        /// Looks up the operation of this type in the fiscal year before the given one;
        /// GetNextFiscalYearTopOperation does the same for the year after.
        /// </summary>
        Operation GetPreviousFiscalYearTopOperation(IBureauDbContext context, FiscalYear fiscalYear, int operationTypeId);

        Operation GetNextFiscalYearTopOperation(IBureauDbContext context, FiscalYear fiscalYear, int operationTypeId);

        IEnumerable<Operation> GetTopOperations(Person client, FiscalYear fiscalYear);

        IEnumerable<OperationType> GetOperationTypes(IBureauDbContext context);

        bool OperationTypeExists(IBureauDbContext context, int id);

        /// <summary>
        /// CreateOperationType returns an OperationType, while AddOperationType returns nothing.
        /// </summary>
        OperationType CreateOperationType(IBureauDbContext context, OperationType operationType);

        void AddOperationType(IBureauDbContext context, OperationType operationType);

        IEnumerable<OperationAssignmentType> GetOperationAssignmentTypes(IBureauDbContext context);

        void AddOperationAssignmentType(IBureauDbContext context, OperationAssignmentType operationAssignmentType);

        void RemoveOperationAssignmentType(IBureauDbContext context, OperationAssignmentType operationAssignmentType);
    }
}
