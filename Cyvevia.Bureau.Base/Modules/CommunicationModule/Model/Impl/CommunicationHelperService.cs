using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Unity;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl
{
    public class CommunicationHelperService : ICommunicationHelperService
    {
        private readonly IUnityContainer container;

        public CommunicationHelperService(IUnityContainer container)
        {
            this.container = container;
        }

        /// <summary>
        /// The name is written to the model rather than returned.
        /// </summary>
        public void GetCommunicationTypeName(Communication communication, CommunicationModel model)
        {
            // With no type set, the name is empty and the database is not queried.
            if (communication.CommunicationTypeFk == null)
            {
                model.CommunicationTypeName = string.Empty;
                return;
            }
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var type = context.CommunicationTypes.FirstOrDefault(x => x.Id == communication.CommunicationTypeFk);
                // An id that no longer exists also gives an empty name.
                model.CommunicationTypeName = type == null ? string.Empty : type.Name;
            }
        }
    }
}
