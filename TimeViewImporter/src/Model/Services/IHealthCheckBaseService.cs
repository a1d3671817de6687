/*
 * Separate checks on the database version, database access, server reachability through the given
 * proxy, and other logged-in databases; each returns a flag plus HTML report text.
 */
using Cyvevia.Bureau.TimeViewIntegration.Source;

namespace TimeViewImporter.Model.Services
{
    public interface IHealthCheckBaseService
    {
        bool CheckDbVersion(out string reportHtml);

        bool CheckDataBaseAccessibility(out string reportHtml);

        bool CheckTimeViewServerAvailability(ITimeViewIntegrationProxy timeViewIntegrationProxy, out string reportHtml);

        bool NoOtherLoggedInDatabase(out string reportHtml);
    }
}
