/*
 * OperationDataFacade gives the client operation module one entry point for reading and changing
 * operations, operation types, check point types, assignment types, commands and check point
 * events. Most methods pass the inherited Context to a collaborator resolved from the
 * configurator, such as a db facade, a task or a service. Others query the sets on Context
 * directly. GetOperations and GetCheckPoints first read entities the context already tracks
 * through objectStateManagerService, and query the database only when none are tracked. All work,
 * direct or delegated, runs on the one Context from the base class, except the GetOperationById
 * overload that takes its own context.
 */
using Cyvevia.Bureau.Base.Data.DbFacades.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Linq;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Data
{
    public class OperationDataFacade : BaseDataFacade, IOperationDataFacade
    {
        private readonly IOperationDbFacade operationDbFacade;
        private readonly IEditCoWorkerOnOperationTask editTask;
        private readonly IDeleteOperationTypeService deleteOperationTypeService;
        private readonly IDeleteOperationTask deleteOperationTask;
        private readonly IAddOperationTypeService addOperationTypeService;
        private readonly IAddCheckPointTypeService addCheckPointTypeService;
        private readonly IDeleteCheckPointTypeService deleteCheckPointTypeService;

        /// <summary>
        /// Every collaborator is resolved once, here, and kept for the life of the facade. The
        /// context goes to the base class, which exposes it as the Context used by the methods
        /// below.
        /// </summary>
        public OperationDataFacade(ISetupConfigurator configurator, IBureauDbContext context)
            : base(configurator, context)
        {
            operationDbFacade = configurator.Resolve<IOperationDbFacade>();

            editTask = configurator.Resolve<IEditCoWorkerOnOperationTask>();
            deleteOperationTypeService = configurator.Resolve<IDeleteOperationTypeService>();
            deleteOperationTask = configurator.Resolve<IDeleteOperationTask>();

            addOperationTypeService = configurator.Resolve<IAddOperationTypeService>();
            addCheckPointTypeService = configurator.Resolve<IAddCheckPointTypeService>();
            deleteCheckPointTypeService = configurator.Resolve<IDeleteCheckPointTypeService>();
        }

        public Operation AddOperation(Person client, OperationType operationType, FiscalYear fiscalYear, int? operationAdministratorId)
        {
            return operationDbFacade.AddOperation(Context, client, operationType, fiscalYear, operationAdministratorId);
        }

        /// <summary>
        /// This overload uses the context the caller supplies instead of the facade's own, so the
        /// lookup runs against that context's tracked entities.
        /// </summary>
        public OperationBase GetOperationById(IBureauDbContext context, int id)
        {
            return operationDbFacade.GetOperationById(context, id);
        }

        public OperationBase GetOperationById(int id)
        {
            return operationDbFacade.GetOperationById(Context, id);
        }

        /// <summary>
        /// Returns null when no Operation has the given guid. With duplicates, FirstOrDefault
        /// yields whichever row the query returns first.
        /// </summary>
        public Operation GetOperationByGuid(string guid)
        {
            return Context.OperationBases.OfType<Operation>()
                .FirstOrDefault(x => x.GuidIdentifier == guid);
        }

        /// <summary>
        /// Returns a deferred query, so it runs again on each enumeration and works only while
        /// Context is alive.
        /// </summary>
        public IEnumerable<Operation> GetOperationsByOperationTypeId(int id)
        {
            return Context.OperationBases.OfType<Operation>()
                .Where(x => x.OperationTypeFk == id);
        }

        public bool DeleteOperation(Person client, OperationBase operationBase, FiscalYear fiscalYear)
        {
            return operationDbFacade.DeleteOperationBase(Context, client, operationBase, fiscalYear);
        }

        public Operation GetPreviousFiscalYearTopOperation(FiscalYear fiscalYear, int operationTypeId)
        {
            return operationDbFacade.GetPreviousFiscalYearTopOperation(Context, fiscalYear, operationTypeId);
        }

        public Operation GetNextFiscalYearTopOperation(FiscalYear fiscalYear, int operationTypeId)
        {
            return operationDbFacade.GetNextFiscalYearTopOperation(Context, fiscalYear, operationTypeId);
        }

        public IEnumerable<Operation> GetTopOperations(Person client, FiscalYear fiscalYear)
        {
            return operationDbFacade.GetTopOperations(client, fiscalYear);
        }

        public IEnumerable<Operation> GetOperations()
        {
            // Tracked entries come first, so entities added but not yet saved are visible. If the
            // context tracks two Operations, those two are returned even when the database holds
            // more. The full set is loaded with ToList only when nothing is tracked.
            var operations = objectStateManagerService.SelectEntriesOfType<Operation>(Context);
            if (!operations.Any())
            {
                return Context.OperationBases.OfType<Operation>().ToList();
            }
            return operations;
        }

        public IQueryable<Operation> GetOperationsQueryable()
        {
            return Context.OperationBases.OfType<Operation>();
        }

        public bool HasOperationInstances(int operationTypeId)
        {
            return Context.OperationBases.OfType<Operation>().Any(x => x.OperationTypeFk == operationTypeId);
        }

        public IEnumerable<OperationType> GetOperationTypes()
        {
            return operationDbFacade.GetOperationTypes(Context);
        }

        public OperationType GetOperationTypeById(int id)
        {
            // SingleOrDefault returns null when nothing matches and throws if more than one type
            // has the id.
            return Context.ClientOperationTypes.SingleOrDefault(x => x.Id == id);
        }

        public IEnumerable<OperationType> GetOperationTypesWithCheckPointTypes()
        {
            // Loads every operation type into the context so the next line can read them from the
            // state manager; the list built here is thrown away. Without this step the state
            // manager would hold only the types loaded earlier.
            Context.ClientOperationTypes.ToList();
            return objectStateManagerService.SelectEntriesOfType<OperationType>(Context).ToList();
        }

        public IEnumerable<OperationType> GetOperationTypesWithPeriodTypes()
        {
            // Eager-loads OperationPeriodType by its string path, so the navigation is filled
            // before the list leaves the context.
            return Context.ClientOperationTypes.Include("OperationPeriodType").ToList();
        }

        public IEnumerable<OperationPeriodType> GetOperationPeriodTypes()
        {
            // Sorted by Id, so callers get the same order on every call.
            return Context.OperationPeriodTypes.OrderBy(x => x.Id).ToList();
        }

        public bool OperationTypeExists(int id)
        {
            return operationDbFacade.OperationTypeExists(Context, id);
        }

        public void DeleteOperationType(OperationType operationType, ObservableCollection<OperationType> operationTypeList)
        {
            // The facade's own delete task and the caller's observable list are both handed to the
            // service together with Context.
            deleteOperationTypeService.DeleteOperationType(Context, deleteOperationTask, operationType, operationTypeList);
        }

        public OperationType CreateOperationType()
        {
            // Works in two steps: the add service builds a new OperationType against Context, and
            // the db facade's CreateOperationType then receives it. The db facade's result is what
            // the caller gets.
            var operationType = addOperationTypeService.AddOperationType(Context);
            return operationDbFacade.CreateOperationType(Context, operationType);
        }

        public void AddOperationType(OperationType type)
        {
            operationDbFacade.AddOperationType(Context, type);
        }

        public bool PersonHasOperationType(OperationType type)
        {
            return deleteOperationTypeService.PersonHasOperationType(Context, type);
        }

        public CheckPointType CreateCheckPointType(OperationType type)
        {
            return addCheckPointTypeService.AddCheckPointType(Context, type);
        }

        public void AddCheckPointType(CheckPointType type)
        {
            // This only adds the entity to the context set; nothing is written until the context
            // is saved.
            Context.CheckPointTypes.Add(type);
        }

        public void AddCheckPointTypeToPerson(OperationType operationType, CheckPointType type)
        {
            addCheckPointTypeService.AddCheckPointTypeToPerson(Context, operationType, type);
        }

        public void DeleteCheckPointType(CheckPointType type)
        {
            deleteCheckPointTypeService.DeleteCheckPointType(Context, type);
        }

        public IEnumerable<OperationAssignmentType> GetAssignmentTypes()
        {
            return Context.OperationAssignmentTypes.ToList();
        }

        public void ConfigureCoWorker(IEnumerable<int> selectedAdministrators, OperationBase operation)
        {
            // The selected ids are turned into a list here, so a lazy sequence is enumerated once
            // before the task gets it.
            editTask.Do(Context, selectedAdministrators.ToList(), operation);
        }

        public IEnumerable<CommandType> GetCommandTypes()
        {
            return Context.CommandTypes.ToList();
        }

        public void RemoveCommand(Command command)
        {
            // This marks the command as deleted in the context; the row is removed only when the
            // context saves.
            Context.Commands.Remove(command);
        }

        public IEnumerable<CheckPointEvent> GetCheckPointEvents()
        {
            return Context.CheckPointEvent.ToList();
        }

        public IEnumerable<CheckPoint> GetCheckPoints()
        {
            // Follows the same tracked-first rule as GetOperations, but for CheckPoint entries in
            // the OperationBases set. If the context tracks none, every CheckPoint in the database
            // is loaded.
            var checkpoints = objectStateManagerService.SelectEntriesOfType<CheckPoint>(Context).ToList();
            if (!checkpoints.Any())
            {
                return Context.OperationBases.OfType<CheckPoint>().ToList();
            }
            return checkpoints;
        }

        public IQueryable<CheckPoint> GetCheckPointsQueryable()
        {
            return Context.OperationBases.OfType<CheckPoint>();
        }

        public IEnumerable<OperationAssignmentType> GetOperationAssignmentTypes()
        {
            return operationDbFacade.GetOperationAssignmentTypes(Context);
        }

        public void AddOperationAssignmentType(OperationAssignmentType type)
        {
            operationDbFacade.AddOperationAssignmentType(Context, type);
        }

        public void RemoveOperationAssignmentType(OperationAssignmentType type)
        {
            operationDbFacade.RemoveOperationAssignmentType(Context, type);
        }

        protected override void Dispose(bool isManual)
        {
            base.Dispose(isManual);
        }

        /// <summary>
        /// Only forwards to the base class; the collaborators resolved in the constructor stay as
        /// they are.
        /// </summary>
        public override void ReloadContext()
        {
            base.ReloadContext();
        }
    }
}
