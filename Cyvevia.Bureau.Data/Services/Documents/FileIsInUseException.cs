using System;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Services.Documents
{
    /// <summary>Files of a folder could not be moved or renamed because they are open; ErrorList names them.</summary>
    public class FileIsInUseException : Exception
    {
        public FileIsInUseException(List<string> errorList)
            : base(string.Join(Environment.NewLine, errorList))
        {
            ErrorList = errorList;
        }

        public List<string> ErrorList { get; private set; }
    }
}
