/*
 * Lists and counts files in the transit folder. The folder path is read once in the constructor.
 * GetFiles creates the folder when it is missing, skips hidden files and marks a file new when it
 * was created after a given time. GetAmountOfNewFiles counts the listed files that match the
 * user's highest authorized document-saving filter, and GetAmountOfNewFilesAsync runs that count
 * on a pool thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using log4net;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data.Enums;
using Studio.Base.DocumentSavingModule.Setup.Services;
using Studio.Base.DocumentSavingModule.Source.Model;

namespace Studio.Base.DocumentSavingModule.Source.Services.Impl
{
    public class TransitFolderMonitorService : ITransitFolderMonitorService
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IDocumentSavingDataService documentSavingDataService;
        private IAppServices _appServices;
        public readonly string MonitorFolderPath;


        public TransitFolderMonitorService(IDocumentSavingDataService documentSavingDataService,
            IAppServices appServices)
        {
            this.documentSavingDataService = documentSavingDataService;
            _appServices = appServices;
            // Read once, so later changes to the configured path are not seen by this instance.
            MonitorFolderPath = documentSavingDataService.GetTransitFolderPath();
        }

        public List<TransitFolderMonitorFile> GetFiles(DateTime lastCheckedDateTime)
        {
            CheckAndCreateMonitorDirectory();
            // Lists only the folder's top level. If creating the folder failed, only a warning was
            // logged and the listing throws here.
            return new DirectoryInfo(MonitorFolderPath).GetFiles()
                .Where(x => (x.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                .Select(x => new TransitFolderMonitorFile(x.Name, x.CreationTime, IsNewFile(x, lastCheckedDateTime)))
                .ToList();
        }

        public void DeleteFile(TransitFolderMonitorFile monitorFile)
        {
            // Uses ActualFileName, the on-disk name, because the parsed FileName has its tags and
            // extension removed.
            string file = Path.Combine(MonitorFolderPath, monitorFile.TransitFolderFile.ActualFileName);
            File.Delete(file);
        }

        public int GetAmountOfNewFiles()
        {
            var lastCheckDate = documentSavingDataService.GetLastCheckedDateTime();
            var currentUser = documentSavingDataService.GetCurrentUser();
            var files = GetFiles(lastCheckDate);

            // The filter decides which files count. User matches the signature tag, MainOffice
            // matches the user's office, MyOffices matches any of the user's offices, and Any
            // counts every listed file.
            switch (_appServices.GetHighestAuthorizedDocumentSavingFilter())
            {
                case DocumentSavingFilter.User:
                    // The comparison ignores case by lowering both sides. Files without a
                    // signature tag are never counted here.
                    return files.Count(x => x.TransitFolderFile.UserSignature != null &&
                                            x.TransitFolderFile.UserSignature.ToLower() == currentUser.Signature.ToLower());
                case DocumentSavingFilter.MainOffice:
                    return files.Count(x => x.TransitFolderFile.OfficeFk == currentUser.OfficeFk);
                case DocumentSavingFilter.MyOffices:
                    return files.Count(
                        x => currentUser.Offices.Any(o => o.Id == x.TransitFolderFile.OfficeFk));
                case DocumentSavingFilter.Any:
                    return files.Count();
            }

            // Reached only for a filter value not handled above, giving a count of zero.
            return 0;
        }

        /// <summary>
        /// Runs the count off the calling thread with the app's culture set. On error the failure
        /// is logged and the task ends faulted with it.
        /// </summary>
        public System.Threading.Tasks.Task<int> GetAmountOfNewFilesAsync()
        {
            System.Threading.Tasks.TaskCompletionSource<int> tcs = new System.Threading.Tasks.TaskCompletionSource<int>();
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    ThreadCurrentCulturesHelper.SetCultures(ThreadCurrentCulturesHelper.CultureName);
                    var amountOfNewFiles = this.GetAmountOfNewFiles();
                    tcs.SetResult(amountOfNewFiles);

                }
                catch (Exception ex)
                {
                    Log.Error("Cannot get count of new files", ex);
                    tcs.SetException(ex);
                }
            });
            return tcs.Task;
        }

        private void CheckAndCreateMonitorDirectory()
        {
            try
            {
                if (!Directory.Exists(MonitorFolderPath))
                {
                    Directory.CreateDirectory(MonitorFolderPath);
                }
            }
            catch (Exception ex)
            {
                Log.Warn("Cannot create Monitor Folder", ex);
            }
        }

        private bool IsNewFile(FileInfo fileInfo, DateTime lastCheckedDateTime)
        {
            // The comparison is strict, so a file created exactly at the last check time is not
            // new.
            return fileInfo.CreationTime > lastCheckedDateTime;
        }
    }
}
