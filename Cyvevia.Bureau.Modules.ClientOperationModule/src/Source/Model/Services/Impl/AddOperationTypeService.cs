/*
 * Builds a new OperationType entity with default values for a user-defined type. The entity comes
 * from the entity factory resolved through the configurator. It gets a fresh guid, the
 * period-or-fiscal-year period type and the next free order number.
 */
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Modules.ClientOperationModule.Properties;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Impl
{
    public class AddOperationTypeService : IAddOperationTypeService
    {
        private readonly ISetupConfigurator configurator;

        public AddOperationTypeService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        /// <summary>
        /// A new active, user-defined type, placed after the existing ones; the caller adds it to
        /// the context.
        /// </summary>
        public OperationType AddOperationType(IBureauDbContext dataContext)
        {
            var operationType = configurator.Resolve<IEntityFactory>().Create<OperationType>();
            operationType.Name = ResourcesClientOperation.New_Operation_Type;
            operationType.GuidIdentifier = GuidHelper.GetNewGuid();
            operationType.IsActive = true;
            operationType.IsSystemDefined = false;
            operationType.CanUserChangeCommand = true;
            operationType.OperationPeriodTypeFk = (int)global::Cyvevia.Bureau.Data.Enums.OperationPeriodType.PeriodOrFiscalYear;
            // Casting Order to int? makes Max return null on an empty ClientOperationTypes set
            // instead of throwing, so the first type gets 0 + 1 = 1. With existing orders 1, 2 and
            // 5 the new type gets 6.
            operationType.Order = dataContext.ClientOperationTypes.Select(x => (int?)x.Order).Max().GetValueOrDefault() + 1;
            return operationType;
        }
    }
}
