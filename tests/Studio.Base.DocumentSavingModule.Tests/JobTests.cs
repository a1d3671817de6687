/*
 * Runs the module's file jobs through services resolved from the Scanning container: listing and
 * counting the transit folder, deleting a file from it, and saving a file into a client's document
 * folder. Each test gets its own Scanning, so the temporary folders and the in-memory database
 * start empty apart from the logged-in user, his office and the transit-folder setting.
 */
using System;
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Studio.Base.DocumentSavingModule.Setup;
using Unity;
using Studio.Base.DocumentSavingModule.Setup.Enums;
using Studio.Base.DocumentSavingModule.Setup.Services;
using Studio.Base.DocumentSavingModule.Source.Model;
using Studio.Base.DocumentSavingModule.Source.Services;
using Xunit;

namespace Studio.Base.DocumentSavingModule.Tests
{
    /// <summary>The module's jobs that run without WPF, through its services as the container joins them.</summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one instance for each test, so each test has a fresh Scanning, whose
        /// Dispose removes its folder tree.
        /// </summary>
        private readonly Scanning s = new Scanning();

        public void Dispose() => s.Dispose();

        [Fact]
        public void ListsTheTransitFolderMakingItWhenMissingAndMarksNewFiles()
        {
            var monitor = s.Resolve<ITransitFolderMonitorService>();
            // Scanning does not make the transit folder; listing it creates the folder and returns
            // no files.
            Assert.Empty(monitor.GetFiles(DateTime.MinValue));
            Assert.True(Directory.Exists(s.TransitFolder));

            var data = s.Resolve<IDocumentSavingDataService>();
            data.SetLastCheckedDateTime(DateTime.Now.AddHours(-1));
            // old.txt gets write and creation times in 2020, before the last check, so it is
            // listed but not marked new.
            File.SetLastWriteTime(s.Drop("old.txt"), new DateTime(2020, 1, 1));
            File.SetCreationTime(Path.Combine(s.TransitFolder, "old.txt"), new DateTime(2020, 1, 1));
            s.Drop("O[1]_U[abc]_scan.pdf");
            // A name starting with a dot is left out of the listing.
            s.Drop(".hidden.pdf");

            // Sorting by name fixes the order that the assertions expect.
            var files = monitor.GetFiles(data.GetLastCheckedDateTime()).OrderBy(x => x.TransitFolderFile.ActualFileName).ToList();

            Assert.Equal(new[] { "O[1]_U[abc]_scan.pdf", "old.txt" }, files.Select(x => x.TransitFolderFile.ActualFileName));
            var scan = files[0].TransitFolderFile;
            Assert.Equal((1, "abc", "scan", ".pdf"), (scan.OfficeFk.Value, scan.UserSignature, scan.FileName, scan.Extension));
            Assert.Equal(new[] { true, false }, files.Select(x => x.IsNewFile));
        }

        /// <summary>The host's IAppServices answers the widest filter from the user's scanning rights.</summary>
        [Theory]
        [InlineData(DocumentSavingFilter.User, 1)]
        [InlineData(DocumentSavingFilter.MainOffice, 2, "Office")]
        [InlineData(DocumentSavingFilter.MyOffices, 2, "Office", "MyOffices")]
        [InlineData(DocumentSavingFilter.Any, 4, "Office", "MyOffices", "All")]
        public void CountsTheFilesOfTheWidestFilterTheUsersRightsAllow(DocumentSavingFilter filter, int expected, params string[] rights)
        {
            // Each right name is looked up as a "Scanning…" constant on
            // ConstantsForDocumentSavingModule, and the values are stored under the user's id,
            // which is what SqlQuery answers when it is asked with that id.
            s.Db.SqlQueryRows[s.User.Id.ToString()] = rights.Select(x => typeof(ConstantsForDocumentSavingModule).GetField("Scanning" + x).GetValue(null)).ToList();
            Assert.Equal(filter, s.Resolve<IAppServices>().GetHighestAuthorizedDocumentSavingFilter());
            // Worked counts: User matches only a.pdf, whose signature ABC is the user's abc in
            // another case; MainOffice and MyOffices take the two O[1] files, office 1 being the
            // user's only office; Any takes all four files.
            foreach (var name in new[] { "O[1]_U[ABC]_a.pdf", "O[1]_U[xyz]_b.pdf", "O[2]_c.pdf", "d.pdf" }) s.Drop(name);
            var monitor = s.Resolve<ITransitFolderMonitorService>();

            Assert.Equal(expected, monitor.GetAmountOfNewFiles());
            // The async count must agree with the synchronous one.
            Assert.Equal(expected, monitor.GetAmountOfNewFilesAsync().Result);
        }

        [Fact]
        public void DeletesATransitFile()
        {
            var path = s.Drop("U[abc]_x.pdf");
            var monitor = s.Resolve<ITransitFolderMonitorService>();

            monitor.DeleteFile(monitor.GetFiles(DateTime.MinValue).Single());

            Assert.False(File.Exists(path));
        }

        [Fact]
        public void SavesIntoTheClientsFolderUnderAFreeNameAndRecordsIt()
        {
            var client = new Person { Id = 5 };
            // The node's Path is joined under the document root, here giving docs/5/Scans.
            var node = new DocumentNode { Id = 10, ClientFk = 5, Path = "5\\Scans" };
            // A document named SCAN.pdf is already recorded for this client's node, so "scan"
            // counts as taken regardless of case and the save picks "scan (1)".
            s.Db.Documents.Add(new Document { Id = 1, FileName = "SCAN.pdf", ClientFk = 5, DocumentNodeFk = 10 });
            var source = s.Drop("O[1]_U[abc]_scan.pdf");
            var file = s.Resolve<ITransitFolderMonitorService>().GetFiles(DateTime.MinValue).Single();

            var result = s.Resolve<IStorageService>().SaveToStorage(file, client, node);

            Assert.Equal(SaveFileStateEnum.FileSaveSuccess, result);
            Assert.Equal(("scan (1)", "scan"), (file.FileNameInDb, file.EditedFileName));
            var stored = Path.Combine(s.Root, "docs", "5", "Scans", "scan (1).pdf");
            // Drop wrote the file's own name as its content, so the text shows which file arrived;
            // the source is gone from the transit folder afterwards.
            Assert.Equal("O[1]_U[abc]_scan.pdf", File.ReadAllText(stored));
            Assert.False(File.Exists(source));
            Assert.Contains(s.Db.Documents, x => x.FileName == "scan (1).pdf" && x.ClientFk == 5 && x.DocumentNodeFk == 10);
        }

        [Fact]
        public void SaveFailsWhenTheTransitFileIsGone()
        {
            s.Drop("gone.pdf");
            var file = s.Resolve<ITransitFolderMonitorService>().GetFiles(DateTime.MinValue).Single();
            // The file is deleted after it was listed, so the save meets a missing source and
            // records no document.
            File.Delete(Path.Combine(s.TransitFolder, "gone.pdf"));

            var result = s.Resolve<IStorageService>().SaveToStorage(file, new Person { Id = 5 }, new DocumentNode { Id = 10, Path = "5" });

            Assert.Equal(SaveFileStateEnum.FileSaveFailed, result);
            Assert.Empty(s.Db.Documents);
        }

    }
}
