using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Services.DuplicateFile.Models;

namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Services.Impl
{
    /// <summary>Lists the renamed files in a message box, one "old -> new" line each.</summary>
    public class RenamedFilesDialogService : IRenamedFilesDialogService
    {
        public void ShowRenamedFiles(List<RenamedFileModel> renamedFiles)
        {
            DialogProvider.MessageBox.Ok.Show(string.Join("\n",
                renamedFiles.Select(x => x.OldName + x.Extension + " -> " + x.NewName + x.Extension)));
        }
    }
}
