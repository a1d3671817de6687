using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services
{
    /// <summary>
    /// Loads entities as the database holds them, untracked and in a context of their own, for
    /// comparing with edited ones before they are sent to an integration.
    /// </summary>
    public interface ILoadEntityService
    {
        OperationType LoadOperationTypeForIntegration(int operationTypeId);

        List<Operation> LoadOperationsForIntegration(List<int> operationIds);
    }
}
