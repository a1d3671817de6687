/*
 * Tells whether a file is in use by trying an exclusive read-write open and closing the file again
 * at once.
 */
using System;
using System.IO;

namespace Cyvevia.Bureau.Data.Services.Documents.Impl
{
    public class DocumentFacade : IDocumentFacade
    {
        public bool IsFileInUseBadMethodWithReadWriteAccess(string path)
        {
            try
            {
                using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    return false;
                }
            }
            catch (IOException)
            {
                // A missing file or folder also raises an IOException subtype, and so also gives
                // true.
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return true;
            }
        }
    }
}
