using System;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Enums;
using Unity;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    /// <summary>
    /// Person GUIDs are kept in Person.GuidIdentifier. A person without one gets a new GUID,
    /// stored at once, so the person keeps it from then on. Unknown ids give null.
    /// </summary>
    public class ExternalGuidService : IExternalGuidService
    {
        private readonly IUnityContainer container;

        public ExternalGuidService(IUnityContainer container)
        {
            this.container = container;
        }

        public string FindGuid(ExternalGuidTypeEnum guidType, int id)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var person = context.People.Find(id);
                if (person == null)
                {
                    return null;
                }
                if (string.IsNullOrEmpty(person.GuidIdentifier))
                {
                    person.GuidIdentifier = Guid.NewGuid().ToString();
                    context.SaveChanges();
                }
                return person.GuidIdentifier;
            }
        }
    }
}
