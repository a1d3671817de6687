/*
 * Opens the importer window for the given logged-in administrator.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace TimeViewImporter.Model.Services
{
    public interface ITimeViewExporterService
    {
        void ShowTimeViewImporterWindow(Person loggedInAdmin);
    }
}
