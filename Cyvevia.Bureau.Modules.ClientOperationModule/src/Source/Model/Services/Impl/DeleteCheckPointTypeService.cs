using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Impl
{
    /// <summary>
    /// The implementation of removing a checkpoint type from the database context
    /// </summary>
    public class DeleteCheckPointTypeService : IDeleteCheckPointTypeService
    {
        /// <summary>
        /// Removes the checkpoint type
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="checkPointType"></param>
        public void DeleteCheckPointType(IBureauDbContext dbContext, CheckPointType checkPointType)
        {
            // Entity Framework only marks the entity as deleted here; nothing reaches the database
            // until the caller saves the context.
            dbContext.CheckPointTypes.Remove(checkPointType);
        }
    }
}
