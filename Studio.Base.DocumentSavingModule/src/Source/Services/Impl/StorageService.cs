/*
 * Saves a transit folder file to storage after making its stored name unique. The edited name is
 * copied to FileNameInDb. It is checked against the database and then the repository through a
 * duplicate-file service resolved from the container on each call, and replaced by a generated
 * name when already taken. The data service then does the save and returns its state.
 */
using Unity;
using Cyvevia.Bureau.Base.Services.DuplicateFile.Services;
using Cyvevia.Bureau.Data.Entities.Impl;
using Studio.Base.DocumentSavingModule.Setup.Enums;
using Studio.Base.DocumentSavingModule.Setup.Services;
using Studio.Base.DocumentSavingModule.Source.Model;
using System.IO;

namespace Studio.Base.DocumentSavingModule.Source.Services.Impl
{
    public class StorageService : IStorageService
    {
        private readonly IDocumentSavingDataService documentSavingDataService;
        private IUnityContainer rootContainer;

        public StorageService(IUnityContainer container,
            IDocumentSavingDataService documentSavingDataService)
        {
            this.documentSavingDataService = documentSavingDataService;
            rootContainer = container;
        }

        public SaveFileStateEnum SaveToStorage(TransitFolderMonitorFile transitFolderMonitorFile, Person person,
            DocumentNode documentNode)
        {
            var duplicateFileService = rootContainer.Resolve<IDuplicateFileService>();
            // Reset on every call, so a repeated save starts again from the current edited name.
            transitFolderMonitorFile.FileNameInDb = transitFolderMonitorFile.EditedFileName;

            //Duplicate check on database
            if (duplicateFileService.FileExistsInDatabase(transitFolderMonitorFile.FileNameInDbWithExtension, person,
                documentNode))
            {
                string resolvedFileName = duplicateFileService.GenerateUniqueFileNameInDatabase(
                    transitFolderMonitorFile.FileNameInDbWithExtension, person,
                    documentNode);

                // Only the name part is kept because FileNameInDbWithExtension adds the parsed
                // extension back; any extension in the generated name is dropped.
                transitFolderMonitorFile.FileNameInDb = Path.GetFileNameWithoutExtension(resolvedFileName);
            }

            //Duplicate check on repository
            if (duplicateFileService.FileExistsInRepository(transitFolderMonitorFile.FileNameInDbWithExtension, person,
                    documentNode))
            {
                string resolvedFileName = duplicateFileService.GenerateUniqueFileNameInRepository(
                    transitFolderMonitorFile.FileNameInDbWithExtension,
                    person, documentNode);

                transitFolderMonitorFile.FileNameInDb = Path.GetFileNameWithoutExtension(resolvedFileName);
            }

            // The data service receives the file with its final FileNameInDb.
            return documentSavingDataService.SaveToStorage(person, documentNode, transitFolderMonitorFile);
        }
    }
}
