using System.Diagnostics;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels.Impl
{
    public class DocumentManagerHelper : IDocumentManagerHelper
    {
        public void OpenDocument(string path, bool useShellExecute)
        {
            Process.Start(new ProcessStartInfo(path) { UseShellExecute = useShellExecute });
        }
    }
}
