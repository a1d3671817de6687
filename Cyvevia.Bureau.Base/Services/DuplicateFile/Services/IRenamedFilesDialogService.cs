using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.DuplicateFile.Models;

namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Services
{
    /// <summary>Tells the user which files were stored under another name.</summary>
    public interface IRenamedFilesDialogService
    {
        void ShowRenamedFiles(List<RenamedFileModel> renamedFiles);
    }
}
