namespace Cyvevia.Bureau.Data.Services.Documents
{
    /// <summary>The document files of clients on disk.</summary>
    public interface IDocumentFacade
    {
        /// <summary>
        /// Whether the file is in use: it is tried by opening it for reading and writing with no
        /// sharing, so a file that cannot be opened so (locked, or read-only) counts as in use.
        /// </summary>
        bool IsFileInUseBadMethodWithReadWriteAccess(string path);
    }
}
