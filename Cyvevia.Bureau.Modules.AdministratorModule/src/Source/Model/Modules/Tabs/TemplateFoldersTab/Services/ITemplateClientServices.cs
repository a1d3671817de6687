using Cyvevia.Bureau.Base.Services.Authorization;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services
{
    /// <summary>The right to create client templates.</summary>
    public interface ITemplateClientServices : IAuthorizationCapable
    {
    }
}
