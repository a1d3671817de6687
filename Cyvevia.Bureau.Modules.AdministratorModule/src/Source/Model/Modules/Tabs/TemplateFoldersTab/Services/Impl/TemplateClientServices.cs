/*
 * Exposes the authorization for creating client templates. GetAuthorizations builds one
 * authorization object from the name in ConstantsForTemplateClient. It places that object in the
 * Administrator group and sets its display name and description from resources. It then keys the
 * object with that class's fixed key string.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Services.Authorization;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using Unity;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl
{
    /// <summary>
    /// Returns templates created for clients to admin.
    /// </summary>
    public class TemplateClientServices : ITemplateClientServices, IAuthorizationCapable
    {
        private readonly IUnityContainer container;


        public TemplateClientServices(IUnityContainer parentContainer)
        {
            // A child container is created from the parent container and kept for the lifetime of
            // this service.
            container = parentContainer.CreateChildContainer();
        }

        public List<IAuthorizationObject> GetAuthorizations()
        {
            var result = new List<IAuthorizationObject>();
            var authorization = AuthorizationUtil.GetAuthorizationObject(ConstantsForTemplateClient.Name);
            authorization.GroupName = AuthorizationGroupsEnum.Administrator;
            authorization.Name = ResourcesAdministrator.Create_Client_Templates;
            authorization.Description =
                ResourcesAdministrator.Administrator_Does_Not_Have_Rights_To_Create_Client_Templates;
            authorization.Key = ConstantsForTemplateClient.AuthTemplateCompany;
            result.Add(authorization);

            return result;
        }
    }
}
