using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl
{
    public class DeleteOperationTask : IDeleteOperationTask
    {
        /// <summary>
        /// An operation goes with its check points and the operations made from it for each period;
        /// each item goes with its co-workers.
        /// </summary>
        public void Do(IBureauDbContext context, OperationBase operationBase)
        {
            if (operationBase is Operation operation)
            {
                foreach (var checkPoint in context.OperationBases.OfType<CheckPoint>().Where(x => x.OperationFk == operation.Id).ToList())
                {
                    Do(context, checkPoint);
                }

                foreach (var instance in context.OperationBases.OfType<Operation>().Where(x => x.OperationTemplateFk == operation.Id).ToList())
                {
                    Do(context, instance);
                }
            }

            foreach (var coWorker in operationBase.CoWorkers.ToList())
            {
                operationBase.CoWorkers.Remove(coWorker);
                context.CoWorkers.Remove(coWorker);
            }

            context.OperationBases.Remove(operationBase);
        }
    }
}
