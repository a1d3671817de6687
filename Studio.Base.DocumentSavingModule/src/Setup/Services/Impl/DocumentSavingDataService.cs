/*
 * Reads and writes the document-saving settings, looks up people and offices, and moves a file
 * from the transit folder into document storage. Settings go through the injected settings facade.
 * Each database method resolves its own context from the container and disposes it before
 * returning. SaveToStorage works in two stages, each with its own try block. First it copies the
 * file and records a Document row, which gives FileSaveFailed on any exception. Then it deletes
 * the source, and a failure there only downgrades the result to FileSaveSuccessOnlyCopied.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using log4net;
using Unity;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Studio.Base.DocumentSavingModule.Setup.Enums;
using Studio.Base.DocumentSavingModule.Source.Model;

namespace Studio.Base.DocumentSavingModule.Setup.Services.Impl
{
    /// <summary>
    /// The last-checked time (LastCheckedDate) and the transit folder (TransitFolderPath) are rows of
    /// the settings table; the current user is the logged-in user of IAppServices. A file is saved by
    /// copying it into the folder of the document node (its path under
    /// SystemManager.RootFolderPathForDocumentManager) as FileNameInDbWithExtension, recording it as
    /// a document of the client there, and removing it from the transit folder.
    /// </summary>
    public class DocumentSavingDataService : IDocumentSavingDataService
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(DocumentSavingDataService));
        private readonly IUnityContainer container;
        private readonly ISettingDbFacade settingDbFacade;

        public DocumentSavingDataService(IUnityContainer container, ISettingDbFacade settingDbFacade)
        {
            this.container = container;
            this.settingDbFacade = settingDbFacade;
        }

        public DateTime GetLastCheckedDateTime()
        {
            var value = settingDbFacade.SafeGet(null, ConstantsForDocumentSavingModule.LastCheckedDate, null);
            // A missing setting reads as DateTime.MinValue, meaning never checked. RoundtripKind
            // pairs with the "o" format written below, so a UTC value stored with its trailing Z
            // parses back as UTC, not local time.
            return value == null ? DateTime.MinValue : DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        public void SetLastCheckedDateTime(DateTime lastCheckedDateTime)
        {
            // The invariant round-trip format keeps the value and its Kind independent of the
            // machine's culture.
            settingDbFacade.Set(null, ConstantsForDocumentSavingModule.LastCheckedDate, lastCheckedDateTime.ToString("o", CultureInfo.InvariantCulture));
        }

        public string GetTransitFolderPath()
        {
            // Null when the setting is absent.
            return settingDbFacade.SafeGet(null, SettingKeys.TransitFolderPath, null);
        }

        public Person GetCurrentUser()
        {
            var userId = container.Resolve<IAppServices>().LoggedInUserId;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // The related offices are included here because the context is disposed on return.
                // The result is null when no person has the logged-in id.
                return context.People.Include("Office").Include("Offices").FirstOrDefault(x => x.Id == userId);
            }
        }

        public Office GetOfficeById(int id)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                return context.Offices.FirstOrDefault(x => x.Id == id);
            }
        }

        public Person GetUserBySignature(string signature)
        {
            // Both sides are lowered, so the match ignores case. Rows with no signature are
            // skipped rather than lowered.
            var wanted = signature.ToLower();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                return context.Administrators.FirstOrDefault(x => x.Signature != null && x.Signature.ToLower() == wanted);
            }
        }

        public SaveFileStateEnum SaveToStorage(Person client, DocumentNode documentNode, TransitFolderMonitorFile file)
        {
            var source = Path.Combine(GetTransitFolderPath(), file.TransitFolderFile.ActualFileName);
            try
            {
                // Node paths are stored with backslashes and converted to the platform separator,
                // and a null root or node path counts as empty. For example, "A\B" becomes "A/B"
                // where the separator is '/'.
                var folder = Path.Combine(SystemManager.RootFolderPathForDocumentManager ?? string.Empty,
                    (documentNode.Path ?? string.Empty).Replace('\\', Path.DirectorySeparatorChar));
                // Does nothing when the folder already exists.
                Directory.CreateDirectory(folder);
                // Copy does not overwrite, so a file of that name already in the folder throws and
                // ends as FileSaveFailed.
                File.Copy(source, Path.Combine(folder, file.FileNameInDbWithExtension));
                using (var context = container.Resolve<IBureauDbContext>())
                {
                    context.Documents.Add(new Document
                    {
                        FileName = file.FileNameInDbWithExtension,
                        DocumentNodeFk = documentNode.Id,
                        ClientFk = client.Id
                    });
                    // The Document row is saved only after the copy has succeeded.
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Cannot save " + source, ex);
                // The source stays in the transit folder, so the file can be tried again.
                return SaveFileStateEnum.FileSaveFailed;
            }

            try
            {
                // Kept apart from the copy so that a file already stored and recorded is never
                // reported as failed.
                File.Delete(source);
                return SaveFileStateEnum.FileSaveSuccess;
            }
            catch (Exception ex)
            {
                Log.Warn("Saved but not removed: " + source, ex);
                return SaveFileStateEnum.FileSaveSuccessOnlyCopied;
            }
        }
    }
}
