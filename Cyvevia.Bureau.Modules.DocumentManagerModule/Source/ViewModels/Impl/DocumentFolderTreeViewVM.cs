/*
 * Loads a client's folder nodes in one query and shows them as a tree of DocumentFolderNodeVM,
 * with the client id read from UniqueClientIdentifierB. Refresh rebuilds everything and selects
 * one node. A node's IsSelected setter puts its folder into CurrentDocumentNodeB, whose After
 * handler raises TreeViewNodeIsSelectedChanged with the folder and its Path.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.TreeView.Model;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The client's document folders (DocumentNodes of the client, UniqueClientIdentifierB) as a
    /// tree of DocumentFolderNodeVM; selecting a node makes its folder CurrentDocumentNodeB and
    /// raises TreeViewNodeIsSelectedChanged.
    /// </summary>
    public class DocumentFolderTreeViewVM : IDocumentFolderTreeViewVM
    {
        private readonly ISetupConfigurator configurator;

        public DocumentFolderTreeViewVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            UniqueClientIdentifierB = configurator.Create<string>();
            IsButtonsVisibleB = configurator.Create(true);
            IsBorderVisibleB = configurator.Create(true);
            ShowManageFolderTemplateB = configurator.Create(Visibility.Visible);
            ShowPreviewB = configurator.Create<bool>();
            CurrentDocumentNodeB = configurator.Create<DocumentNode>();
            CurrentDocumentNodeB.After = node =>
            {
                // Clearing the current folder to null raises no event.
                if (node != null) TreeViewNodeIsSelectedChanged?.Invoke(this, new TreeViewIsSelectedEventArg(node, node.Path));
            };
            Nodes = new ObservableCollection<DocumentFolderNodeVM>();
        }

        public event EventHandler<TreeViewIsSelectedEventArg> TreeViewNodeIsSelectedChanged;

        public IBoundProperty<string> UniqueClientIdentifierB { get; }
        public IBoundProperty<bool> IsButtonsVisibleB { get; }
        public IBoundProperty<bool> IsBorderVisibleB { get; }
        public IBoundProperty<Visibility> ShowManageFolderTemplateB { get; }
        public IBoundProperty<bool> ShowPreviewB { get; }
        public IBoundProperty<DocumentNode> CurrentDocumentNodeB { get; }

        /// <summary>The root folders (the client's root folder) with their sub-folders.</summary>
        public ObservableCollection<DocumentFolderNodeVM> Nodes { get; }

        public void Refresh(object folderToSelect = null)
        {
            Nodes.Clear();
            // Cleared first; with no client identifier the tree stays empty and nothing is
            // selected.
            CurrentDocumentNodeB.Value = null;
            if (string.IsNullOrEmpty(UniqueClientIdentifierB.Value)) return;
            // The identifier must be integer text; int.Parse throws a FormatException otherwise.
            var clientId = int.Parse(UniqueClientIdentifierB.Value);
            List<DocumentNode> folders;
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // All folders are read in one query, and the context is disposed before the tree
                // is built from the list in memory.
                folders = context.DocumentNodes.Where(x => x.ClientFk == clientId).ToList();
            }
            // Folders without a parent are the roots, and each root builds its own sub-tree.
            foreach (var root in folders.Where(x => x.ParentNodeFk == null))
            {
                Nodes.Add(new DocumentFolderNodeVM(root, folders, this));
            }
            var wanted = folderToSelect as DocumentNode;
            // The wanted folder is matched by Id, so a different instance of the same folder still
            // matches. When it is absent or not given, the first root is selected; with no
            // folders, nothing is.
            var selected = (wanted == null ? null : Nodes.SelectMany(x => x.SelfAndBelow()).FirstOrDefault(x => x.Node.Id == wanted.Id))
                           ?? Nodes.FirstOrDefault();
            if (selected != null) selected.IsSelected = true;
        }
    }
}
