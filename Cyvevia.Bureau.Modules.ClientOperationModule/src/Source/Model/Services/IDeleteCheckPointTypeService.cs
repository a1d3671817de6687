/*
 * Declares one step that deletes a CheckPointType through the given database context, with no
 * return value.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services
{
  public interface IDeleteCheckPointTypeService
  {
    #region Methods
    void DeleteCheckPointType(IBureauDbContext dbContext, CheckPointType checkPointType);
    #endregion
  }
}
