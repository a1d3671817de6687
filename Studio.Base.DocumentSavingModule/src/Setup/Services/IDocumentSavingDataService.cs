/*
 * Declares the data access the saving module needs: a stored last-checked time, the transit folder
 * path, person and office lookups, and saving a file to storage with an outcome.
 */
using System;
using Cyvevia.Bureau.Data.Entities.Impl;
using Studio.Base.DocumentSavingModule.Setup.Enums;
using Studio.Base.DocumentSavingModule.Source.Model;

namespace Studio.Base.DocumentSavingModule.Setup.Services
{
    public interface IDocumentSavingDataService
    {
        DateTime GetLastCheckedDateTime();
        void SetLastCheckedDateTime(DateTime lastCheckedDateTime);
        string GetTransitFolderPath();
        Person GetCurrentUser();
        Office GetOfficeById(int id);
        SaveFileStateEnum SaveToStorage(Person client, DocumentNode documentNode, TransitFolderMonitorFile file);
        Person GetUserBySignature(string signature);
    }
}
