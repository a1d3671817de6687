/*
 * Declares the module's service entry points, each handing back a view or tab typed only as
 * object, plus the authorization support inherited from IAuthorizationCapable.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Setup
{
    using Base.Services.Authorization;

    public interface IAdministratorModuleServices : IAuthorizationCapable
    {
        object ReturnDefaultView();

        object OpenAdministratorDetailTab(int adminId,
            bool useDefaultMissingAdminBehavior = false);

        object OpenNewAdministratorDetailTab(int subjectId,
            bool useDefaultMissingSubjectBehavior = false);

        object OpenRegionsAdmininstration();

        object ShowAdminList(int id);

        object GetUserEditLinkControlView();
    }
}
