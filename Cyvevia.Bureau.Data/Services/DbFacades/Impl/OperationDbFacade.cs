/*
 * Works with operations, their check points, operation types and assignment types inside a context
 * the caller passes. Adds and removes are only staged, and none of the shown methods calls
 * SaveChanges itself. GetTopOperations alone opens its own context from the container, and
 * deletion is handed to an IDeleteOperationTask resolved there. The previous-year and next-year
 * lookups share TopOperationsOfType and differ only in which side of the given year they search
 * and how they order.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// A top operation is one that is no template's instance of another operation (it has no
    /// OperationTemplate); its check points hang below it.
    /// </summary>
    public class OperationDbFacade : IOperationDbFacade
    {
        private readonly IUnityContainer container;

        public OperationDbFacade(IUnityContainer container)
        {
            this.container = container;
        }

        /// <summary>
        /// Adds the operation, a top operation and so a template (as the readers of its responsible
        /// take it), with one check point per active check-point type of its type.
        /// </summary>
        public Operation AddOperation(IBureauDbContext context, Person client, OperationType operationType, FiscalYear fiscalYear, int? operationAdministratorId)
        {
            // FiscalYear may be null, and FiscalYearFk is then null too. The administrator entity
            // is looked up with Find only when an id is given.
            var operation = new Operation
            {
                Client = client,
                ClientFk = client.Id,
                OperationType = operationType,
                OperationTypeFk = operationType.Id,
                FiscalYear = fiscalYear,
                FiscalYearFk = fiscalYear?.Id,
                IsTemplate = true,
                AdministratorFk = operationAdministratorId,
                Administrator = operationAdministratorId == null ? null : context.People.Find(operationAdministratorId),
                GuidIdentifier = System.Guid.NewGuid().ToString()
            };
            context.OperationBases.Add(operation);

            // Deleted or inactive check-point types of the type get no check point.
            foreach (var checkPointType in operationType.CheckPointTypes.Where(x => !x.IsDeleted && x.IsActive))
            {
                context.OperationBases.Add(new CheckPoint
                {
                    Operation = operation,
                    OperationFk = operation.Id,
                    CheckPointType = checkPointType,
                    CheckPointTypeFk = checkPointType.Id
                });
            }

            return operation;
        }

        public OperationBase GetOperationById(IBureauDbContext context, int id)
        {
            return context.OperationBases.FirstOrDefault(x => x.Id == id);
        }

        /// <summary>Deletes the operation (with its check points and co-workers) of that client and year.</summary>
        public bool DeleteOperationBase(IBureauDbContext context, Person client, OperationBase operationBase, FiscalYear fiscalYear)
        {
            // A check point stands in for its operation in the ownership checks. Any other
            // OperationBase, or a check point with no operation, gives false.
            var operation = operationBase as Operation ?? (operationBase as CheckPoint)?.Operation;
            // A null fiscalYear skips the year check, so only the client has to match.
            if (operation == null || operation.ClientFk != client.Id || (fiscalYear != null && operation.FiscalYearFk != fiscalYear.Id))
            {
                return false;
            }

            // The task receives operationBase as passed, so for a check point it is the check
            // point that is handed on.
            container.Resolve<IDeleteOperationTask>().Do(context, operationBase);
            return true;
        }

        public Operation GetPreviousFiscalYearTopOperation(IBureauDbContext context, FiscalYear fiscalYear, int operationTypeId)
        {
            // A year counts as previous when it ends on or before the given start, and the one
            // with the latest start wins. For example, for year C with earlier years A and B,
            // where B starts after A, B is returned.
            return TopOperationsOfType(context, fiscalYear, operationTypeId)
                .Where(x => x.FiscalYear.EndDate <= fiscalYear.StartDate)
                .OrderByDescending(x => x.FiscalYear.StartDate).FirstOrDefault();
        }

        public Operation GetNextFiscalYearTopOperation(IBureauDbContext context, FiscalYear fiscalYear, int operationTypeId)
        {
            // Mirrors the previous lookup: it takes years starting on or after the given end,
            // earliest start first.
            return TopOperationsOfType(context, fiscalYear, operationTypeId)
                .Where(x => x.FiscalYear.StartDate >= fiscalYear.EndDate)
                .OrderBy(x => x.FiscalYear.StartDate).FirstOrDefault();
        }

        /// <summary>
        /// The client ids are read into a list first, which Entity Framework sends as an IN list in
        /// the second query. Only operations with no OperationTemplate and with a fiscal year are
        /// returned, and the given year's own operation is among them.
        /// </summary>
        private static IQueryable<Operation> TopOperationsOfType(IBureauDbContext context, FiscalYear fiscalYear, int operationTypeId)
        {
            // The client is the one whose operation of this type lies in the given year.
            var clientIds = context.OperationBases.OfType<Operation>()
                .Where(x => x.FiscalYearFk == fiscalYear.Id && x.OperationTypeFk == operationTypeId)
                .Select(x => x.ClientFk).ToList();
            return context.OperationBases.OfType<Operation>()
                .Where(x => x.OperationTypeFk == operationTypeId && x.OperationTemplate == null && clientIds.Contains(x.ClientFk) && x.FiscalYear != null);
        }

        /// <summary>Reads with a context of its own; the result is detached from it.</summary>
        public IEnumerable<Operation> GetTopOperations(Person client, FiscalYear fiscalYear)
        {
            // ToList runs the query before the context is disposed; a deferred query would only
            // run afterwards.
            using (var context = container.Resolve<IBureauDbContext>())
            {
                return context.OperationBases.OfType<Operation>()
                    .Where(x => x.ClientFk == client.Id && x.FiscalYearFk == fiscalYear.Id && x.OperationTemplate == null)
                    .ToList();
            }
        }

        public IEnumerable<OperationType> GetOperationTypes(IBureauDbContext context)
        {
            // Soft-deleted types are left out, and the rest come in their Order.
            return context.ClientOperationTypes.Where(x => !x.IsDeleted).OrderBy(x => x.Order).ToList();
        }

        public bool OperationTypeExists(IBureauDbContext context, int id)
        {
            // Unlike GetOperationTypes, this also finds soft-deleted types.
            return context.ClientOperationTypes.Any(x => x.Id == id);
        }

        /// <summary>Adds the new type to the context and returns it.</summary>
        public OperationType CreateOperationType(IBureauDbContext context, OperationType operationType)
        {
            AddOperationType(context, operationType);
            return operationType;
        }

        public void AddOperationType(IBureauDbContext context, OperationType operationType)
        {
            // The type is only staged in the context; the row is written by the caller's
            // SaveChanges.
            context.ClientOperationTypes.Add(operationType);
        }

        public IEnumerable<OperationAssignmentType> GetOperationAssignmentTypes(IBureauDbContext context)
        {
            return context.OperationAssignmentTypes.OrderBy(x => x.Name).ToList();
        }

        public void AddOperationAssignmentType(IBureauDbContext context, OperationAssignmentType operationAssignmentType)
        {
            context.OperationAssignmentTypes.Add(operationAssignmentType);
        }

        public void RemoveOperationAssignmentType(IBureauDbContext context, OperationAssignmentType operationAssignmentType)
        {
            context.OperationAssignmentTypes.Remove(operationAssignmentType);
        }
    }
}
