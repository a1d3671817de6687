using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels
{
    /// <summary>The document list of one folder of a client (UniqueClientIdentifierB).</summary>
    public interface IDocumentManagerVM
    {
        ListViewTypeEnum ListViewType { get; set; }
        IBoundProperty<string> UniqueClientIdentifierB { get; }
        IBoundProperty<bool> ShowPreviewB { get; }
        IBoundProperty<bool> IsAuthorizedToAdministrateDocumentsB { get; }
        IBoundProperty<DocumentNode> DocumentNodeObjectB { get; }
        IBoundProperty<string> FolderNodePathB { get; }

        /// <summary>Reloads the documents of the folder.</summary>
        void Refresh();
    }
}
