/*
 * Declares two check-point type steps against a given context. One adds a CheckPointType for an
 * operation type and returns it; the other attaches a check-point type to a person for that
 * operation type.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services
{
  public interface IAddCheckPointTypeService
  {
    #region Methods

    CheckPointType AddCheckPointType(IBureauDbContext dataContext, OperationType operationType);
    void AddCheckPointTypeToPerson(IBureauDbContext dataContext, OperationType operationType, CheckPointType checkPointType);

    #endregion
  }
}
