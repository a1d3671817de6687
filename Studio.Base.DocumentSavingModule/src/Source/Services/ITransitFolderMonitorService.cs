/*
 * Declares listing transit-folder files relative to a last-checked time, deleting one of them, and
 * counting new files either synchronously or as a task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Studio.Base.DocumentSavingModule.Source.Model;

namespace Studio.Base.DocumentSavingModule.Source.Services
{
    public interface ITransitFolderMonitorService
    {
        List<TransitFolderMonitorFile> GetFiles(DateTime lastCheckedDateTime);
        void DeleteFile(TransitFolderMonitorFile monitorFile);
        int GetAmountOfNewFiles();
        Task<int> GetAmountOfNewFilesAsync();
    }
}
