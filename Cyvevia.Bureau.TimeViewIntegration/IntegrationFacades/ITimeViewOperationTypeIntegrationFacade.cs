using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewOperationTypeIntegrationFacade
    {
        /// <summary>
        /// Adds the operation type (a TimeView task type) unless it is there already; updateExisting
        /// sends the name and description of one that is there again.
        /// </summary>
        BureauIntegrationResultEnum AddOperationTypeWithCheck(string operationTypeGuid, string name, string description, bool updateExisting);
    }
}
