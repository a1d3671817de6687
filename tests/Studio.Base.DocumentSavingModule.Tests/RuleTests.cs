/*
 * Checks the small rules the module's jobs rest on: how the office and user tags of a transit file
 * name are parsed, how a row view model names its user and office, how a free name is chosen in
 * the document repository, and that a failing new-file count faults its task.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Cyvevia.Bureau.Base.Services.DuplicateFile.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Studio.Base.DocumentSavingModule.Setup.Services;
using Studio.Base.DocumentSavingModule.Source.Model;
using Studio.Base.DocumentSavingModule.Source.Services;
using Studio.Base.DocumentSavingModule.Source.ViewModels.Impl;
using Xunit;

namespace Studio.Base.DocumentSavingModule.Tests
{
    /// <summary>The rules the jobs rest on: name tags, the file rows, free names, the badge count's errors.</summary>
    public class RuleTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own Scanning, and with it fresh temporary folders and a fresh
        /// database.
        /// </summary>
        private readonly Scanning s = new Scanning();

        public void Dispose() => s.Dispose();

        /// <summary>
        /// Tags may use brackets or braces and come in either order; an office that is not a
        /// number, or a blank signature, parses to null; tags not followed by "_name" stay part of
        /// the file name; the extension is what follows the last dot, so "a.b.pdf" gives "a.b".
        /// </summary>
        [Theory]
        [InlineData("O{12}_U{ab}_scan.pdf", 12, "ab", "scan", ".pdf")]
        [InlineData("U[ ]_O[3]_a.b.pdf", 3, null, "a.b", ".pdf")]
        [InlineData("O[x]_U[ab]_scan.pdf", null, "ab", "scan", ".pdf")]
        [InlineData("O[12]_U[abc].pdf", null, null, "O[12]_U[abc]", ".pdf")]
        [InlineData("plain.pdf", null, null, "plain", ".pdf")]
        public void ParsesTheTagsOfAFileName(string name, int? office, string signature, string fileName, string extension)
        {
            var file = new TransitFolderMonitorFile(name, DateTime.Now).TransitFolderFile;

            Assert.Equal((office, signature, fileName, extension, name), (file.OfficeFk, file.UserSignature, file.FileName, file.Extension, file.ActualFileName));
        }

        [Fact]
        public void ARowNamesItsUserBySignatureInAnyCaseAndAMissingOfficeByItsId()
        {
            var data = s.Resolve<IDocumentSavingDataService>();
            var users = new List<Person>();
            var offices = new List<Office>();

            // The user and office lists passed in are empty, so the names come through the data
            // service: "ABC" finds user abc in another case, while office 7 is not in the database
            // and is named by its id.
            var row = new TransitFolderMonitorFileViewModel(s.Resolve<ISetupConfigurator>(), data,
                new TransitFolderMonitorFile("O[7]_U[ABC]_x.pdf", DateTime.Now), users, offices);
            var known = new TransitFolderMonitorFileViewModel(s.Resolve<ISetupConfigurator>(), data,
                new TransitFolderMonitorFile("O[1]_y.pdf", DateTime.Now), users, offices);

            Assert.Equal(("Anna Berg", "Kancelář nenalezena (id=7)", "North"), (row.FullUserName, row.OfficeName, known.OfficeName));
            Assert.Equal(Path.Combine(s.TransitFolder, "O[7]_U[ABC]_x.pdf"), row.FullPath);
            // A new row starts unselected.
            Assert.False(row.SelectedB.Value);
        }

        [Fact]
        public void AFreeRepositoryNameSkipsTakenNamesInAnyCase()
        {
            var folder = Path.Combine(s.Root, "docs", "5");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "a.pdf"), "");
            File.WriteAllText(Path.Combine(folder, "a (1).pdf"), "");
            var service = s.Resolve<IDuplicateFileService>();
            var client = new Person { Id = 5 };
            var node = new DocumentNode { Id = 10, Path = "5" };

            Assert.True(service.FileExistsInRepository("A.PDF", client, node));
            // a.pdf and a (1).pdf exist, so A.PDF matches in any case and the first free name is
            // "A (2).PDF", keeping the case of the asked name.
            Assert.Equal("A (2).PDF", service.GenerateUniqueFileNameInRepository("A.PDF", client, node));
        }

        [Fact]
        public void TheAsyncCountEndsFaultedWhenTheCountFails()
        {
            // With no signature on the logged-in user, the count fails inside the task.
            s.User.Signature = null;
            s.Drop("U[abc]_x.pdf");

            var task = s.Resolve<ITransitFolderMonitorService>().GetAmountOfNewFilesAsync();

            // The wait is bounded to 10 seconds; a faulted task makes Wait throw its error wrapped
            // in an AggregateException.
            Assert.Throws<AggregateException>(() => task.Wait(TimeSpan.FromSeconds(10)));
        }
    }
}
