using System;

namespace Cyvevia.Bureau.Data.Services.Documents
{
    /// <summary>A folder could not be renamed because a folder with the new name exists on disk.</summary>
    public class DirectoryExistsException : Exception
    {
        public DirectoryExistsException(string message)
            : base(message)
        {
        }
    }
}
