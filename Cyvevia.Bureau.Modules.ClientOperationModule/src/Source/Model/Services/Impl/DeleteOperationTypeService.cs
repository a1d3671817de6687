/*
 * DeleteOperationType first asks PersonHasOperationType whether any Operation in the context
 * points at the type. If so, it runs the given delete task on each such operation. It then flags
 * the type deleted and inactive and takes it out of the optional bound list. No Save is called in
 * this class, so the changes stay in the caller's context.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using Unity;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Impl
{
    /// <summary>
    /// An operation type is deleted by marking it deleted (it stays for the history of the
    /// operations that had it); the operations of clients that still have it go first.
    /// </summary>
    public class DeleteOperationTypeService : IDeleteOperationTypeService
    {
        private readonly IUnityContainer container;

        public DeleteOperationTypeService(IUnityContainer container)
        {
            this.container = container;
        }

        public IUnityContainer Container => container;

        public bool PersonHasOperationType(IBureauDbContext dataContext, OperationType operationType)
        {
            // OfType<Operation> limits the check to Operation rows among OperationBases, matched
            // by foreign key only.
            return dataContext.OperationBases.OfType<Operation>().Any(x => x.OperationTypeFk == operationType.Id);
        }

        public void DeleteOperationType(IBureauDbContext dataContext, IDeleteOperationTask deleteOperationTask, OperationType operationType, ObservableCollection<OperationType> operationTypeList)
        {
            if (PersonHasOperationType(dataContext, operationType))
            {
                DeleteOperationTypeOnPerson(dataContext, deleteOperationTask, operationType);
            }

            operationType.IsDeleted = true;
            operationType.IsActive = false;
            // The null-conditional lets a caller without a bound list pass null.
            operationTypeList?.Remove(operationType);
        }

        private void DeleteOperationTypeOnPerson(IBureauDbContext dataContext, IDeleteOperationTask deleteOperationTask, OperationType operationType)
        {
            // ToList takes a fixed snapshot of the matching operations before the loop, because
            // the delete task acts on the same context while the loop runs.
            foreach (var operation in dataContext.OperationBases.OfType<Operation>().Where(x => x.OperationTypeFk == operationType.Id).ToList())
            {
                deleteOperationTask.Do(dataContext, operation);
            }
        }
    }
}
