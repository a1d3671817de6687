/*
 * Defines an authorization-capable service that opens the admin folder templates and returns an
 * untyped object.
 */
using Cyvevia.Bureau.Base.Services.Authorization;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services
{
    public interface ITemplateFolderServices : IAuthorizationCapable
    {
        object OpenAdminFolderTemplates();
    }
}
