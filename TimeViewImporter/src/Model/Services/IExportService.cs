/*
 * Runs an import from a filled parameter object and returns a flag plus HTML report text.
 */
using TimeViewImporter.Model.Entities;

namespace TimeViewImporter.Model.Services
{
    public interface IExportService
    {
        bool Import(IDataParam param, out string reportHtml);
    }
}
