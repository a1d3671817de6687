using System;
using System.Windows;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.TreeView.Model;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels
{
    /// <summary>The folder tree of a client's documents (UniqueClientIdentifierB).</summary>
    public interface IDocumentFolderTreeViewVM
    {
        /// <summary>Raised when another folder is selected.</summary>
        event EventHandler<TreeViewIsSelectedEventArg> TreeViewNodeIsSelectedChanged;

        IBoundProperty<string> UniqueClientIdentifierB { get; }
        IBoundProperty<bool> IsButtonsVisibleB { get; }
        IBoundProperty<Visibility> ShowManageFolderTemplateB { get; }
        IBoundProperty<bool> ShowPreviewB { get; }
        IBoundProperty<bool> IsBorderVisibleB { get; }

        /// <summary>The selected folder.</summary>
        IBoundProperty<Cyvevia.Bureau.Data.Entities.Impl.DocumentNode> CurrentDocumentNodeB { get; }

        /// <summary>Reloads the tree and selects the folder given (a DocumentNode), else the root folder.</summary>
        void Refresh(object folderToSelect = null);
    }
}
