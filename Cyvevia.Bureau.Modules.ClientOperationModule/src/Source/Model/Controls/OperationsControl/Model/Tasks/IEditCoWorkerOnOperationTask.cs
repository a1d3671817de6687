/*
 * Declares a task whose only method, Do, takes a database context, a list of ints for the selected
 * administrators and an operation, and returns nothing.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Model.Tasks
{
  public interface IEditCoWorkerOnOperationTask
  {
    #region Methods
    void Do(IBureauDbContext dataContext, List<int> selectedAdministrators, OperationBase operationBase);
    #endregion
  }
}
