/*
 * Declares saving a transit-folder file to storage for a person and a document node, reporting a
 * SaveFileStateEnum outcome.
 */
using Studio.Base.DocumentSavingModule.Setup.Enums;
using Studio.Base.DocumentSavingModule.Source.Model;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Studio.Base.DocumentSavingModule.Source.Services
{
    public interface IStorageService
    {
        SaveFileStateEnum SaveToStorage(TransitFolderMonitorFile transitFolderMonitorFile, Person person, DocumentNode documentNode);
    }
}
