using System;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using log4net;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Unity;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    /// <summary>
    /// What the TimeView facades share: the proxy's service client, and the turning of the
    /// service's OperationResult into BureauIntegrationResultEnum (only Success is Ok; every other
    /// result is logged with the service's message and is an Error).
    /// </summary>
    public abstract class TimeViewIntegrationFacadeBase
    {
        protected readonly IUnityContainer container;
        protected readonly ITimeViewIntegrationProxy timeViewIntegrationProxy;
        protected readonly ILog log = LogManager.GetLogger(typeof(log4net.Repository.Hierarchy.Logger));

        protected TimeViewIntegrationFacadeBase(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy)
        {
            this.container = container;
            this.timeViewIntegrationProxy = timeViewIntegrationProxy;
        }

        protected SyverexIntegrationServiceContractClient ServiceClient => timeViewIntegrationProxy.ServiceClient;

        protected BureauIntegrationResultEnum ToResult(OperationResult operationResult, string operation)
        {
            if (operationResult != null && operationResult.Result == OperationResultEnum.Success)
            {
                return BureauIntegrationResultEnum.Ok;
            }

            log.Error(string.Format("TimeView {0}: {1} {2}", operation,
                operationResult?.Result.ToString() ?? "no result", operationResult?.ErrorMessage));
            return BureauIntegrationResultEnum.Error;
        }

        /// <summary>For the calls that answer with a list only: a failed call throws with the service's message.</summary>
        protected void EnsureSuccess(OperationResult operationResult, string operation)
        {
            if (ToResult(operationResult, operation) != BureauIntegrationResultEnum.Ok)
            {
                throw new InvalidOperationException(string.Format("TimeView {0}: {1}", operation, operationResult?.ErrorMessage));
            }
        }
    }
}
