/*
 * Plain holder of the logged-in person id; it is zero until something sets it.
 */
namespace Cyvevia.Bureau.Integration.Common.Model
{
    public class IntegrationAuthorizedUser : IIntegrationAuthorizedUser
    {
        public int LoggedInPersonId { get; set; }
    }
}
