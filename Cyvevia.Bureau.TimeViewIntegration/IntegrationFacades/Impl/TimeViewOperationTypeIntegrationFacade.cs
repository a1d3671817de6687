using System;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Unity;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    /// <summary>
    /// Operation types are TimeView task types, under the operation type's GUID.
    /// </summary>
    public class TimeViewOperationTypeIntegrationFacade : TimeViewIntegrationFacadeBase, ITimeViewOperationTypeIntegrationFacade
    {
        public TimeViewOperationTypeIntegrationFacade(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy)
            : base(container, timeViewIntegrationProxy)
        {
        }

        /// <summary>
        /// Adds the task type when TimeView does not know its GUID; a known one is left as it is,
        /// unless updateExisting asks for its name and description to be sent again.
        /// </summary>
        public BureauIntegrationResultEnum AddOperationTypeWithCheck(string operationTypeGuid, string name, string description, bool updateExisting)
        {
            TimeViewTaskType taskType;
            OperationResult found = ServiceClient.GetTaskType(new Guid(operationTypeGuid), out taskType);
            if (found.Result == OperationResultEnum.Success && !updateExisting)
            {
                return BureauIntegrationResultEnum.Ok;
            }
            if (found.Result != OperationResultEnum.Success && found.Result != OperationResultEnum.NoEntityFound)
            {
                return ToResult(found, "GetTaskType");
            }

            taskType = new TimeViewTaskType
            {
                Identification = new Guid(operationTypeGuid),
                Name = name,
                Description = description
            };
            return ToResult(ServiceClient.SaveTaskType(taskType), "SaveTaskType");
        }
    }
}
