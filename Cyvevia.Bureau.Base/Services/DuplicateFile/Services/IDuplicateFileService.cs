using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Services
{
    /// <summary>
    /// Free file names in a client's document folder, in the database (its documents) and in the
    /// repository (the folder on disk). Names carry their extension; they compare in any case.
    /// </summary>
    public interface IDuplicateFileService
    {
        bool FileExistsInDatabase(string fileNameWithExtension, Person client, DocumentNode documentNode);

        /// <summary>The first of "name (1).ext", "name (2).ext"... that no document of the folder has.</summary>
        string GenerateUniqueFileNameInDatabase(string fileNameWithExtension, Person client, DocumentNode documentNode);

        bool FileExistsInRepository(string fileNameWithExtension, Person client, DocumentNode documentNode);

        /// <summary>The first of "name (1).ext", "name (2).ext"... that no file of the folder on disk has.</summary>
        string GenerateUniqueFileNameInRepository(string fileNameWithExtension, Person client, DocumentNode documentNode);
    }
}
