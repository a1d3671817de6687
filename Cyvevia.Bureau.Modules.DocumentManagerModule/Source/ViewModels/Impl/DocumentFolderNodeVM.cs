/*
 * Wraps one folder node for a tree view and builds its whole sub-tree at construction from a flat
 * list of the client's folders, matching ParentNodeFk to each node's Id and sorting the children
 * by NodeName. Selecting a node writes its folder into the owning tree's CurrentDocumentNodeB.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels.Impl
{
    /// <summary>One folder of the tree, with its sub-folders by name; selecting it selects its folder in the tree.</summary>
    public class DocumentFolderNodeVM : NotificationObject
    {
        private readonly DocumentFolderTreeViewVM tree;
        private bool isSelected;

        public DocumentFolderNodeVM(DocumentNode node, List<DocumentNode> folders, DocumentFolderTreeViewVM tree)
        {
            Node = node;
            this.tree = tree;
            Children = new ObservableCollection<DocumentFolderNodeVM>(folders.Where(x => x.ParentNodeFk == node.Id)
                .OrderBy(x => x.NodeName).Select(x => new DocumentFolderNodeVM(x, folders, tree)));
        }

        public DocumentNode Node { get; }

        public string Name => Node.NodeName;

        public ObservableCollection<DocumentFolderNodeVM> Children { get; }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                // Returning on an unchanged value avoids a repeated notification and a repeated
                // write to the tree; deselecting never clears the tree's current folder.
                if (isSelected == value) return;
                isSelected = value;
                RaisePropertyChanged(() => IsSelected);
                if (value) tree.CurrentDocumentNodeB.Value = Node;
            }
        }

        public IEnumerable<DocumentFolderNodeVM> SelfAndBelow()
        {
            // Depth-first, with the node itself before its children's subtrees.
            return new[] { this }.Concat(Children.SelectMany(x => x.SelfAndBelow()));
        }
    }
}
