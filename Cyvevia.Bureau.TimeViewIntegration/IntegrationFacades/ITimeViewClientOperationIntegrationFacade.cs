using System;
using Cyvevia.Bureau.Integration.Common.Enums;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewClientOperationIntegrationFacade
    {
        /// <summary>
        /// Adds a client operation (a TimeView task) unless the client already has one of that type
        /// for that year; taskGuid is the task's id either way.
        /// </summary>
        BureauIntegrationResultEnum AddClientOperationWithCheck(Guid clientGuid, Guid operationTypeGuid, Guid responsibleGuid, string name,
            DateTime startDate, DateTime endDate, DateTime? deadline, double? budgetHours, int calendarYear, out Guid taskGuid,
            TaskStatus status, SpecialTypeDesignator specialType);

        /// <summary>Limits access to the task to the members of the group.</summary>
        BureauIntegrationResultEnum SetAclOnClientOperation(Guid taskGuid, Guid groupGuid);

        /// <summary>Gives every TimeView user access to every task of the client.</summary>
        BureauIntegrationResultEnum SetAdminsAclOnClientOperations(Guid clientGuid);

        /// <summary>Gives each task the report template of its task type.</summary>
        BureauIntegrationResultEnum UpdateTasksReportTemplates();
    }
}
