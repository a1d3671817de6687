/*
 * Runs a health check from a parameter object and returns a flag, report HTML and warning HTML
 * with a flag to show it.
 */
using TimeViewImporter.Model.Entities;

namespace TimeViewImporter.Model.Services
{
    public interface IHealthCheckService
    {
        bool HealthCheck(IDataParam param, out string reportHtml, out bool isShowWarningInfo,
            out string warningReportHtml);
    }
}
