/*
 * Declares two members for operation types. PersonHasOperationType returns a bool for a given
 * type. DeleteOperationType takes the context, an IDeleteOperationTask, the type and an observable
 * list of operation types, so the delete can also work on that list.
 */
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services
{
  public interface IDeleteOperationTypeService
  {
    #region Methods
    bool PersonHasOperationType(IBureauDbContext dataContext, OperationType operationType);

    void DeleteOperationType(IBureauDbContext dataContext, IDeleteOperationTask deleteOperationTask,
      OperationType operationType, ObservableCollection<OperationType> operationTypeList);

    #endregion
  }
}
