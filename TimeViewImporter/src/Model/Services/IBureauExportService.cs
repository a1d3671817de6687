/*
 * Marks the bureau export service, resolved apart from TimeReg's.
 */
namespace TimeViewImporter.Model.Services
{
    public interface IBureauExportService : IExportService
    {
    }
}
