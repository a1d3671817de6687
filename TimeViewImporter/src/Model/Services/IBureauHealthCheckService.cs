/*
 * Marks the bureau health check, resolved apart from TimeReg's.
 */
namespace TimeViewImporter.Model.Services
{
    public interface IBureauHealthCheckService : IHealthCheckService
    {
    }
}
