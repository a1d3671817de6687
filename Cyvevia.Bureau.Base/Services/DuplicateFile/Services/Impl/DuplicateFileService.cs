/*
 * Finds whether a file name is already used in a client's document folder, either among the
 * client's database documents of that node or among the files in the node's folder on disk, and
 * builds a free numbered variant. Both Generate methods share GenerateUnique and pass it the
 * matching Exists check, so each candidate costs one query or one directory listing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Unity;

namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Services.Impl
{
    /// <summary>
    /// The folder's documents are those of the client in the node; its folder on disk is the node's
    /// path under SystemManager.RootFolderPathForDocumentManager.
    /// </summary>
    public class DuplicateFileService : IDuplicateFileService
    {
        private readonly IUnityContainer container;

        public DuplicateFileService(IUnityContainer container)
        {
            this.container = container;
        }

        public bool FileExistsInDatabase(string fileNameWithExtension, Person client, DocumentNode documentNode)
        {
            // Lowercased here and in the query so that names match in any case; documents without
            // a file name never match.
            var name = fileNameWithExtension.ToLower();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                return context.Documents.Any(x => x.ClientFk == client.Id && x.DocumentNodeFk == documentNode.Id
                                                  && x.FileName != null && x.FileName.ToLower() == name);
            }
        }

        public string GenerateUniqueFileNameInDatabase(string fileNameWithExtension, Person client, DocumentNode documentNode)
        {
            return GenerateUnique(fileNameWithExtension, x => FileExistsInDatabase(x, client, documentNode));
        }

        public bool FileExistsInRepository(string fileNameWithExtension, Person client, DocumentNode documentNode)
        {
            // A null root or node path becomes empty, and backslashes in the stored node path
            // become the platform's separator.
            var folder = Path.Combine(SystemManager.RootFolderPathForDocumentManager ?? string.Empty,
                (documentNode.Path ?? string.Empty).Replace('\\', Path.DirectorySeparatorChar));
            // A missing folder counts as no match rather than throwing.
            return Directory.Exists(folder) && Directory.GetFiles(folder)
                       .Any(x => string.Equals(Path.GetFileName(x), fileNameWithExtension, StringComparison.OrdinalIgnoreCase));
        }

        public string GenerateUniqueFileNameInRepository(string fileNameWithExtension, Person client, DocumentNode documentNode)
        {
            return GenerateUnique(fileNameWithExtension, x => FileExistsInRepository(x, client, documentNode));
        }

        private static string GenerateUnique(string fileNameWithExtension, Func<string, bool> exists)
        {
            var name = Path.GetFileNameWithoutExtension(fileNameWithExtension);
            var extension = Path.GetExtension(fileNameWithExtension);
            // The loop has no upper bound and ends at the first free candidate, and the unnumbered
            // name itself is never returned. Example: with report (1).pdf taken, report.pdf yields
            // report (2).pdf.
            for (var i = 1; ; i++)
            {
                var candidate = string.Format(CultureInfo.InvariantCulture, "{0} ({1}){2}", name, i, extension);
                if (!exists(candidate)) return candidate;
            }
        }
    }
}
