namespace Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels
{
    /// <summary>Opens document files for the user.</summary>
    public interface IDocumentManagerHelper
    {
        /// <summary>
        /// Opens the file; with useShellExecute in the program registered for its type, else the
        /// file is started itself.
        /// </summary>
        void OpenDocument(string path, bool useShellExecute);
    }
}
