/*
 * Marks the TimeReg health check, resolved apart from the bureau's.
 */
namespace TimeViewImporter.Model.Services
{
    public interface ITimeRegHealthCheckService : IHealthCheckService
    {
    }
}
