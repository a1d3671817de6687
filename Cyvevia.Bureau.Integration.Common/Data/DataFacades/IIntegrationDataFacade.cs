/*
 * Declares the contract the bureau uses to check and push operation-type and client-operation
 * changes to the time-registration integration. The Can* members return a bool and hand their
 * findings back through an out list, which ResultMessageHelper can show as an error or as a yes/no
 * question. The create, update and delete actions report through an
 * IntegrationActionResultEntities instead.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Entities;

namespace Cyvevia.Bureau.Integration.Data.DataFacades
{
    /// <summary>
    /// Checks and sends changes of operation types and client operations to the time-registration
    /// integration. The Can* checks fill the list with their findings.
    /// </summary>
    public interface IIntegrationDataFacade
    {
        /// <summary>
        /// Receives both the initial and the edited operation type, so the check can compare the
        /// two states.
        /// </summary>
        bool CanCreateOrUpdateOperationType(OperationType initialOperationType, OperationType operationType, out List<IntegrationCheckingEntity> checkingEntities);

        bool CanChangeTimeTrackedForOperationType(OperationType operationType, out List<IntegrationCheckingEntity> checkingEntities);

        IntegrationActionResultEntities CreateOrUpdateOperationType(OperationType initialOperationType, OperationType operationType);

        IntegrationActionResultEntities CreateOrUpdateClientOperation(Operation modifiedOperation, Operation dbOperation, bool isNew, bool sendNotification, bool? isTimeTracked, string operationTypeName);

        bool CanDeleteOperationType(OperationType operationType, out List<IntegrationCheckingEntity> checkingEntities);

        /// <summary>
        /// Deletions identify the item by its GUID string rather than by an entity.
        /// </summary>
        IntegrationActionResultEntities DeleteClientOperation(string operationGuid, bool sendNotification);

        IntegrationActionResultEntities DeleteOperationType(string operationTypeGuid);
    }
}
