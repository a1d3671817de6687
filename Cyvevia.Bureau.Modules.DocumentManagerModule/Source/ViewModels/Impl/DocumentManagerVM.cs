/*
 * Lists the documents filed under the selected folder node and opens the selected one. Refresh
 * reads the node's documents from a new database context and sorts them by file name. It has to be
 * called again after DocumentNodeObjectB changes, because nothing here reloads the list on its
 * own. The open command builds the file's full path from three parts: the configured root folder,
 * the node's path and the document's file name. If that file exists, the command hands it to
 * Process.Start.
 */
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The documents of one folder (DocumentNodeObjectB) of a client (UniqueClientIdentifierB), by
    /// file name; a document opens in its program.
    /// </summary>
    public class DocumentManagerVM : IDocumentManagerVM
    {
        /// <summary>
        /// Kept after construction so that Refresh can resolve a new database context each time it
        /// runs.
        /// </summary>
        private readonly ISetupConfigurator configurator;

        public DocumentManagerVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            UniqueClientIdentifierB = configurator.Create<string>();
            ShowPreviewB = configurator.Create<bool>();
            IsAuthorizedToAdministrateDocumentsB = configurator.Create<bool>();
            DocumentNodeObjectB = configurator.Create<DocumentNode>();
            FolderNodePathB = configurator.Create<string>();
            // Starts with an empty collection, so the view has a list to bind to before the first
            // Refresh.
            DocumentsB = configurator.Create(new ObservableCollection<Document>());
            SelectedDocumentB = configurator.Create<Document>();
            // The can-execute check keeps OpenDocument from running without a document or a node,
            // since OpenDocument dereferences both.
            OpenDocumentCommand = configurator.CreateCommand(OpenDocument, () => SelectedDocumentB.Value != null && DocumentNodeObjectB.Value != null);
        }

        public ListViewTypeEnum ListViewType { get; set; }
        public IBoundProperty<string> UniqueClientIdentifierB { get; private set; }
        public IBoundProperty<bool> ShowPreviewB { get; private set; }
        public IBoundProperty<bool> IsAuthorizedToAdministrateDocumentsB { get; private set; }
        public IBoundProperty<DocumentNode> DocumentNodeObjectB { get; private set; }
        public IBoundProperty<string> FolderNodePathB { get; private set; }
        public IBoundProperty<ObservableCollection<Document>> DocumentsB { get; private set; }
        public IBoundProperty<Document> SelectedDocumentB { get; private set; }
        public ICommand OpenDocumentCommand { get; private set; }

        public void Refresh()
        {
            var node = DocumentNodeObjectB.Value;
            if (node == null)
            {
                // With no node selected, the list is replaced by a new empty collection rather
                // than cleared.
                DocumentsB.Value = new ObservableCollection<Document>();
                return;
            }
            // The context is disposed when this block ends, so the query is run into a list inside
            // the block.
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                DocumentsB.Value = new ObservableCollection<Document>(context.Documents
                    .Where(x => x.DocumentNodeFk == node.Id).OrderBy(x => x.FileName).ToList());
            }
        }

        private void OpenDocument()
        {
            // For example, root C:\Docs, node path Clients\1001 and file a.pdf give
            // C:\Docs\Clients\1001\a.pdf. Backslashes in the node path become the platform
            // separator. A null root becomes an empty string, which leaves the path relative to
            // the working directory.
            var file = Path.Combine(SystemManager.RootFolderPathForDocumentManager ?? string.Empty,
                DocumentNodeObjectB.Value.Path.Replace('\\', Path.DirectorySeparatorChar), SelectedDocumentB.Value.FileName);
            // A file that does not exist is skipped without any message.
            if (File.Exists(file)) Process.Start(file);
        }
    }
}
