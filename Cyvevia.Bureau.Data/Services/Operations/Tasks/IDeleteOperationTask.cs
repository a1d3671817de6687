using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks
{
    /// <summary>Removes an operation or check point, with what hangs below it, from the context.</summary>
    public interface IDeleteOperationTask
    {
        void Do(IBureauDbContext context, OperationBase operationBase);
    }
}
