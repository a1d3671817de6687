using System;
using Cyvevia.Base.Enums;
using Cyvevia.Bureau.Data.Contexts;
using Unity;

namespace Cyvevia.Bureau.Base.Modules.GuidModule.Services.Impl
{
    /// <summary>
    /// Entity GUIDs are kept in the entity's GuidIdentifier. An entity without one gets a new GUID,
    /// stored at once, so it keeps it from then on. Unknown ids give null.
    /// </summary>
    public class EntityGuidService : IEntityGuidService
    {
        private readonly IUnityContainer container;

        public EntityGuidService(IUnityContainer container)
        {
            this.container = container;
        }

        public string Get(GuidEntity entity, int id)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                switch (entity)
                {
                    case GuidEntity.Office:
                        var office = context.Offices.Find(id);
                        if (office == null) return null;
                        if (string.IsNullOrEmpty(office.GuidIdentifier))
                        {
                            office.GuidIdentifier = Guid.NewGuid().ToString();
                            context.SaveChanges();
                        }
                        return office.GuidIdentifier;
                    case GuidEntity.Operation:
                        var operation = context.OperationBases.Find(id);
                        if (operation == null) return null;
                        if (string.IsNullOrEmpty(operation.GuidIdentifier))
                        {
                            operation.GuidIdentifier = Guid.NewGuid().ToString();
                            context.SaveChanges();
                        }
                        return operation.GuidIdentifier;
                    case GuidEntity.OperationType:
                        var operationType = context.ClientOperationTypes.Find(id);
                        if (operationType == null) return null;
                        if (string.IsNullOrEmpty(operationType.GuidIdentifier))
                        {
                            operationType.GuidIdentifier = Guid.NewGuid().ToString();
                            context.SaveChanges();
                        }
                        return operationType.GuidIdentifier;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(entity), entity, null);
                }
            }
        }

        public System.Collections.Generic.IEnumerable<string> Get(GuidEntity entity, System.Collections.Generic.List<int> ids)
        {
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(ids, id => Get(entity, id)));
        }
    }
}
