/*
 * Marks the TimeReg export service, resolved apart from the bureau's.
 */
namespace TimeViewImporter.Model.Services
{
    public interface ITimeRegExportService : IExportService
    {
    }
}
