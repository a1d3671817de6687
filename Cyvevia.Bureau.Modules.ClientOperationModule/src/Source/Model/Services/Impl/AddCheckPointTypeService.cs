/*
 * Creates check-point types for an operation type and gives existing operations check points of a
 * new type. AddCheckPointType returns an entity that is not yet in the context. Its order comes
 * after both saved types and types still pending in the context's change tracker.
 * AddCheckPointTypeToPerson uses the type's Id as the foreign key, so it expects a type that
 * already has its Id. It adds one check point per operation of the operation type and saves after
 * each block.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.ObjectStateManager;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Impl
{
    public class AddCheckPointTypeService : IAddCheckPointTypeService
    {
        private readonly ISetupConfigurator configurator;
        private readonly IObjectStateManagerService objectStateManagerService;
        /// <summary>
        /// Operations per SaveChanges. For example, 12,000 operations are saved in three blocks of
        /// 5000, 5000 and 2000.
        /// </summary>
        private const int blockSize = 5000;

        public AddCheckPointTypeService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            objectStateManagerService = configurator.Resolve<IObjectStateManagerService>();
        }

        /// <summary>
        /// A new active check-point type of the operation type, last in its order; it is added to
        /// the context when the user confirms it.
        /// </summary>
        public CheckPointType AddCheckPointType(IBureauDbContext dataContext, OperationType operationType)
        {
            var checkPointType = configurator.Resolve<IEntityFactory>().Create<CheckPointType>();
            checkPointType.OperationType = operationType;
            checkPointType.OperationTypeFk = operationType.Id;
            checkPointType.IsActive = true;
            checkPointType.CanUserChangeCommand = true;
            checkPointType.Order = GetNewOrder(dataContext, operationType);
            return checkPointType;
        }

        /// <summary>
        /// Gives every operation of the type a check point of the new type, saving in blocks.
        /// </summary>
        public void AddCheckPointTypeToPerson(IBureauDbContext dataContext, OperationType operationType, CheckPointType checkPointType)
        {
            // Only the ids are loaded. They cover every operation of the type, whatever its client
            // or year.
            var operationIds = dataContext.OperationBases.OfType<Operation>().Where(x => x.OperationTypeFk == operationType.Id).Select(x => x.Id).ToList();
            var entityFactory = configurator.Resolve<IEntityFactory>();

            for (int i = 0; i < operationIds.Count; i += blockSize)
            {
                var block = new List<OperationBase>();
                foreach (var operationId in operationIds.Skip(i).Take(blockSize))
                {
                    var checkPoint = entityFactory.Create<CheckPoint>();
                    // Only keys are set; the navigation properties stay empty.
                    checkPoint.OperationFk = operationId;
                    checkPoint.CheckPointTypeFk = checkPointType.Id;
                    block.Add(checkPoint);
                }
                dataContext.OperationBases.AddRange(block);
                dataContext.SaveChanges();
            }
        }

        private int GetNewOrder(IBureauDbContext dataContext, OperationType operationType)
        {
            // Pending entries from the change tracker are added because the operation type's
            // collection may not hold them yet. A type counted twice does not change the maximum.
            // For example, orders 1, 2 and 4 give 5, and no types at all give 1.
            var orders = operationType.CheckPointTypes.Where(x => !x.IsDeleted).Select(x => x.Order)
                .Concat(objectStateManagerService.SelectEntriesOfType<CheckPointType>(dataContext)
                    .Where(x => x.OperationType == operationType && !x.IsDeleted).Select(x => x.Order))
                .ToList();
            return orders.Any() ? orders.Max() + 1 : 1;
        }
    }
}
