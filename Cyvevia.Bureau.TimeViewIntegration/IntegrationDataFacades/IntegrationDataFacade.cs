/*
 * Carries out the operation-type administration's integration checks and actions, sending only
 * time-tracked items to TimeView. Each action maps bureau ids to GUIDs through the GUID services
 * and signs a proxy in as the logged-in person. It then resolves the TimeView facade with that
 * proxy passed in as a constructor override. The facade's status is turned into an
 * IntegrationActionResultEntities; on failure the message names the item. The checks only enforce
 * a name, and the delete actions report success without calling TimeView.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Base.Enums;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.GuidModule.Services;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Integration.Common.Entities;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Unity;
using Unity.Resolution;

namespace Cyvevia.Bureau.Integration.Data.DataFacades.Impl
{
    /// <summary>
    /// The operation-type administration's link to TimeView: time-tracked operation types are
    /// TimeView task types and their client operations are tasks, sent through the TimeView
    /// facades signed in as the logged-in administrator (by signature). TimeView offers no removal
    /// of task types or tasks, so they stay there (with the time registered on them) when the
    /// bureau deletes them; the delete check says so.
    /// </summary>
    public class IntegrationDataFacade : IIntegrationDataFacade
    {
        /// <summary>
        /// Services are resolved from this container when each method runs, not held in fields.
        /// </summary>
        private readonly IUnityContainer container;

        public IntegrationDataFacade(IUnityContainer container)
        {
            this.container = container;
        }

        /// <summary>
        /// Creating, updating and switching time tracking all apply the same name rule.
        /// </summary>
        public bool CanCreateOrUpdateOperationType(OperationType initialOperationType, OperationType operationType, out List<IntegrationCheckingEntity> checkingEntities)
        {
            return CheckName(operationType, out checkingEntities);
        }

        public bool CanChangeTimeTrackedForOperationType(OperationType operationType, out List<IntegrationCheckingEntity> checkingEntities)
        {
            return CheckName(operationType, out checkingEntities);
        }

        /// <summary>A time-tracked type becomes a task type, which needs a name.</summary>
        private static bool CheckName(OperationType operationType, out List<IntegrationCheckingEntity> checkingEntities)
        {
            // A new list is always assigned; it stays empty when the check passes.
            checkingEntities = new List<IntegrationCheckingEntity>();
            // A type that is not time-tracked passes even without a name. A name that is only
            // whitespace fails.
            if (operationType.IsTimeTracked && string.IsNullOrWhiteSpace(operationType.Name))
            {
                checkingEntities.Add(new IntegrationCheckingEntity { Message = "A time-tracked operation type needs a name in TimeView." });
                return false;
            }
            return true;
        }

        /// <summary>Sends a time-tracked type (new, or its name and description again) to TimeView.</summary>
        public IntegrationActionResultEntities CreateOrUpdateOperationType(OperationType initialOperationType, OperationType operationType)
        {
            // Types that are not time-tracked succeed without contacting TimeView.
            if (!operationType.IsTimeTracked)
            {
                return Ok();
            }

            // The type's entity GUID becomes the task type's id, so later calls reach the same
            // task type. Passing true makes an existing task type take the current name and
            // description.
            var guid = container.Resolve<IEntityGuidService>().Get(GuidEntity.OperationType, operationType.Id);
            var result = Facade<ITimeViewOperationTypeIntegrationFacade>(SignedInProxy())
                .AddOperationTypeWithCheck(guid, operationType.Name, operationType.Description, true);
            return Result(result, operationType.Name);
        }

        /// <summary>Adds the task of a time-tracked client operation over its fiscal year.</summary>
        public IntegrationActionResultEntities CreateOrUpdateClientOperation(Operation modifiedOperation, Operation dbOperation, bool isNew, bool sendNotification, bool? isTimeTracked, string operationTypeName)
        {
            // A null isTimeTracked counts as not tracked. Without a fiscal year there are no task
            // dates, so nothing is sent.
            if (isTimeTracked != true || dbOperation.FiscalYear == null)
            {
                return Ok();
            }

            var externalGuidService = container.Resolve<IExternalGuidService>();
            var fiscalYear = dbOperation.FiscalYear;
            // An operation without an administrator gets the logged-in user as responsible.
            var responsibleFk = dbOperation.AdministratorFk ?? container.Resolve<IAppServices>().LoggedInUserId;
            // With the flag set, the name is the type name followed by the fiscal year's start and
            // end dates, in the current culture's short date format and joined by " - ".
            var name = dbOperation.OperationType != null && dbOperation.OperationType.IsTimeviewNameWithDates
                ? string.Format("{0} {1:d} - {2:d}", operationTypeName, fiscalYear.StartDate, fiscalYear.EndDate)
                : operationTypeName;

            // There are three GUIDs: the client comes from the Person external GUIDs, the type
            // from the entity GUID service, and the responsible from the Administrator external
            // GUIDs. new Guid throws when a string is not a GUID. The calendar year is the fiscal
            // year's end year, so a fiscal year that spans two calendar years is filed under the
            // later one. The returned taskGuid is not used.
            var result = Facade<ITimeViewClientOperationIntegrationFacade>(SignedInProxy()).AddClientOperationWithCheck(
                new Guid(externalGuidService.FindGuid(ExternalGuidTypeEnum.Person, dbOperation.ClientFk)),
                new Guid(container.Resolve<IEntityGuidService>().Get(GuidEntity.OperationType, dbOperation.OperationTypeFk)),
                new Guid(externalGuidService.FindGuid(ExternalGuidTypeEnum.Administrator, responsibleFk)),
                name, fiscalYear.StartDate, fiscalYear.EndDate, null, null, fiscalYear.EndDate.Year, out var taskGuid,
                TaskStatus.NotStarted, SpecialTypeDesignator.None);
            return Result(result, name);
        }

        /// <summary>
        /// Always allows the delete; the message is attached as a notice every time.
        /// </summary>
        public bool CanDeleteOperationType(OperationType operationType, out List<IntegrationCheckingEntity> checkingEntities)
        {
            checkingEntities = new List<IntegrationCheckingEntity>
            {
                new IntegrationCheckingEntity
                {
                    Message = string.Format("The operation type {0} and its client operations stay in TimeView with the time registered on them.", operationType.Name)
                }
            };
            return true;
        }

        /// <summary>
        /// Reports success without calling TimeView.
        /// </summary>
        public IntegrationActionResultEntities DeleteClientOperation(string operationGuid, bool sendNotification)
        {
            return Ok();
        }

        /// <summary>
        /// Reports success without calling TimeView.
        /// </summary>
        public IntegrationActionResultEntities DeleteOperationType(string operationTypeGuid)
        {
            return Ok();
        }

        /// <summary>
        /// Looks up the logged-in person's signature in its own short-lived context; if no person
        /// is found, ?. passes a null signature on.
        /// </summary>
        private ITimeViewIntegrationProxy SignedInProxy()
        {
            string signature;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                signature = context.People.Find(container.Resolve<IAppServices>().LoggedInUserId)?.Signature;
            }
            // The proxy is signed in here, before any facade receives it.
            var proxy = container.Resolve<ITimeViewIntegrationProxy>();
            proxy.InitServiceClientForAdmin(signature);
            return proxy;
        }

        private T Facade<T>(ITimeViewIntegrationProxy proxy)
        {
            // Unity matches these overrides by constructor parameter name, so they have to match
            // the facade constructors' parameter names ("container", "timeViewIntegrationProxy").
            return container.Resolve<T>(new ParameterOverride("container", container), new ParameterOverride("timeViewIntegrationProxy", proxy));
        }

        private static IntegrationActionResultEntities Ok()
        {
            return new IntegrationActionResultEntities { Result = true };
        }

        /// <summary>
        /// Only Ok counts as success; every other result gives false and a message naming the item.
        /// </summary>
        private static IntegrationActionResultEntities Result(BureauIntegrationResultEnum result, string name)
        {
            return new IntegrationActionResultEntities
            {
                Result = result == BureauIntegrationResultEnum.Ok,
                Message = result == BureauIntegrationResultEnum.Ok ? null : string.Format("TimeView did not take {0}.", name)
            };
        }
    }
}
