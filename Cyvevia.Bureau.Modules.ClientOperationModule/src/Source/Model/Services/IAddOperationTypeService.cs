/*
 * Declares one step that adds an OperationType in the given context and returns it.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services
{
  public interface IAddOperationTypeService
  {
    #region Methods

    OperationType AddOperationType(IBureauDbContext dataContext);

    #endregion
  }
}
