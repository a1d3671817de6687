/*
 * Keeps each client's folder tree as DocumentNode rows, whose backslash-separated paths are
 * relative to the document root, and mirrors that tree on disk. Apart from DeleteDocumentNode,
 * which uses the caller's context, each public method works in short-lived contexts resolved from
 * the container, so returned nodes belong to contexts already disposed. Creating methods find or
 * add the row first, then ensure the directory. The year-folder lookup builds on
 * GetClientRootNode, and the sub-folder method builds on both.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Unity;

namespace Cyvevia.Bureau.Data.Services.Documents.Impl
{
    /// <summary>
    /// The clients' document folders, in the database (DocumentNodes, paths relative to
    /// SystemManager.RootFolderPathForDocumentManager) and on disk. A client's root folder is named
    /// by the client id; a fiscal year's folder (under the root) by the year's short name, else the
    /// year of its end.
    /// </summary>
    public class DocumentFolderFacade : IDocumentFolderFacade
    {
        private readonly IUnityContainer container;

        public DocumentFolderFacade(IUnityContainer container)
        {
            this.container = container;
        }

        private static string Root
        {
            get { return SystemManager.RootFolderPathForDocumentManager ?? string.Empty; }
        }

        private static string FullPath(string relativePath)
        {
            // Stored paths use backslashes, which are turned into the platform separator. For
            // example, root R and 42\Tax give R\42\Tax on Windows.
            return Path.Combine(Root, (relativePath ?? string.Empty).Replace('\\', Path.DirectorySeparatorChar));
        }

        public DocumentNode GetClientRootNode(string clientId)
        {
            var id = int.Parse(clientId, CultureInfo.InvariantCulture);
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var root = context.DocumentNodes.FirstOrDefault(x => x.ClientFk == id && x.ParentNodeFk == null);
                if (root == null)
                {
                    root = new DocumentNode { ClientFk = id, NodeName = clientId, Path = clientId, IsSystemDefined = true };
                    context.DocumentNodes.Add(root);
                    context.SaveChanges();
                }
                // This runs on every call and does nothing when the directory exists, so a folder
                // deleted on disk is recreated.
                Directory.CreateDirectory(FullPath(root.Path));
                return root;
            }
        }

        public DocumentNode CreateNewRegularFolder(string clientId, string parentPath, string name, DocumentNode parent, bool showErrors)
        {
            var id = int.Parse(clientId, CultureInfo.InvariantCulture);
            name = name.Trim();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // Siblings are loaded and compared in memory, ignoring case in the current
                // culture. So "tax" finds an existing "Tax", which is returned with its own
                // spelling.
                var node = context.DocumentNodes.Where(x => x.ClientFk == id && x.ParentNodeFk == parent.Id).ToList()
                    .FirstOrDefault(x => string.Equals(x.NodeName, name, StringComparison.CurrentCultureIgnoreCase));
                if (node == null)
                {
                    // The path is built from parentPath, not parent.Path. For example, parentPath
                    // 42\Tax and name " Q1 " give 42\Tax\Q1 after trimming.
                    node = new DocumentNode { ClientFk = id, ParentNodeFk = parent.Id, NodeName = name, Path = parentPath + "\\" + name };
                    context.DocumentNodes.Add(node);
                    context.SaveChanges();
                }
                Directory.CreateDirectory(FullPath(node.Path));
                return node;
            }
        }

        public string GetFiscalYearFolderPathWithCheck(string clientId, FiscalYear fiscalYear, out DocumentNode yearFolderNode,
            bool blockIfFiscalYearFolderCannotBeCreated, bool checkYearFolder)
        {
            yearFolderNode = null;
            try
            {
                var root = GetClientRootNode(clientId);
                var id = root.ClientFk;
                using (var context = container.Resolve<IBureauDbContext>())
                {
                    // The year folder is found by its FiscalYearFk under the root, not by name, so
                    // a renamed folder still matches.
                    var node = context.DocumentNodes.FirstOrDefault(x => x.ClientFk == id && x.ParentNodeFk == root.Id && x.FiscalYearFk == fiscalYear.Id);
                    if (node == null)
                    {
                        // Without a short period name, the folder is named by the calendar year of
                        // EndDate, in invariant digits.
                        var name = string.IsNullOrWhiteSpace(fiscalYear.ShortPeriodName)
                            ? fiscalYear.EndDate.Year.ToString(CultureInfo.InvariantCulture)
                            : fiscalYear.ShortPeriodName.Trim();
                        node = new DocumentNode
                        {
                            ClientFk = id, ParentNodeFk = root.Id, NodeName = name, Path = root.Path + "\\" + name,
                            FiscalYearFk = fiscalYear.Id, IsSystemDefined = true
                        };
                        context.DocumentNodes.Add(node);
                        context.SaveChanges();
                        Directory.CreateDirectory(FullPath(node.Path));
                    }
                    else if (checkYearFolder)
                    {
                        Directory.CreateDirectory(FullPath(node.Path));
                    }
                    yearFolderNode = node;
                    return node.Path;
                }
            }
            catch (Exception)
            {
                // Any exception, whether from parsing, the database or the file system, is caught
                // here; yearFolderNode is then still null.
                if (blockIfFiscalYearFolderCannotBeCreated) throw;
                return null;
            }
        }

        public void CreateFiscalYearSubFoldersForOperationTypeWithCheck(string clientId, FiscalYear fiscalYear, OperationType operationType)
        {
            DocumentNode yearFolderNode;
            // The call is non-blocking and asks for the year directory to be ensured. A null path
            // means no year folder was had, so nothing is created.
            if (GetFiscalYearFolderPathWithCheck(clientId, fiscalYear, out yearFolderNode, false, true) == null) return;
            CreateNewRegularFolder(clientId, yearFolderNode.Path, operationType.Name, yearFolderNode, false);
        }

        public bool CheckIfDocumentNodeHasDocuments(int documentNodeId)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // The ids are read into a list so Contains becomes an IN list. An unknown id gives
                // an empty list and so false.
                var ids = SelfAndBelow(context, documentNodeId).Select(x => x.Id).ToList();
                return context.Documents.Any(x => x.DocumentNodeFk.HasValue && ids.Contains(x.DocumentNodeFk.Value));
            }
        }

        public bool CheckAndShowIfFolderContainsOrphanedFiles(string relativePath)
        {
            var folder = FullPath(relativePath);
            // Returns before any database read when the folder is missing or holds no files,
            // subfolders included.
            if (!Directory.Exists(folder)) return false;
            var files = Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
            if (files.Length == 0) return false;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // Every document that has a folder and every folder row are loaded and joined in
                // memory into full file paths, compared without regard to case. For example, a.pdf
                // and b.pdf on disk, with only a.pdf recorded, give true.
                var known = new HashSet<string>(
                    context.Documents.Where(x => x.DocumentNodeFk.HasValue).ToList()
                        .Join(context.DocumentNodes.ToList(), d => d.DocumentNodeFk.Value, n => n.Id,
                            (d, n) => Path.GetFullPath(Path.Combine(FullPath(n.Path), d.FileName ?? string.Empty))),
                    StringComparer.OrdinalIgnoreCase);
                return files.Any(x => !known.Contains(Path.GetFullPath(x)));
            }
        }

        public void DeleteDocumentNode(IBureauDbContext context, int documentNodeId, bool deleteOnDisk)
        {
            var nodes = SelfAndBelow(context, documentNodeId);
            if (!nodes.Any()) return;
            var folder = FullPath(nodes[0].Path);
            // Rows are removed in reverse of the walk order, so deeper nodes come before their
            // parents.
            foreach (var node in nodes.AsEnumerable().Reverse())
            {
                context.DocumentNodes.Remove(node);
            }
            context.SaveChanges();
            // The disk is touched only after the rows are saved, and Directory.Delete with true
            // removes the whole subtree.
            if (deleteOnDisk && Directory.Exists(folder)) Directory.Delete(folder, true);
        }

        public DocumentNode UpdateDocumentNodeName(string newName, DocumentNode node, string newPath, bool showErrors)
        {
            var source = FullPath(node.Path);
            var target = FullPath(newPath);
            // Paths that are ordinally equal need no move, but a case-only change such as 42\tax
            // to 42\Tax still goes to Directory.Move.
            var renameOnDisk = Directory.Exists(source) && !string.Equals(Path.GetFullPath(source), Path.GetFullPath(target), StringComparison.Ordinal);
            // A target that differs from the source only in case may exist as the source itself,
            // so that case does not throw.
            if (renameOnDisk && Directory.Exists(target) && !string.Equals(Path.GetFullPath(source), Path.GetFullPath(target), StringComparison.OrdinalIgnoreCase))
                throw new DirectoryExistsException(target);
            if (renameOnDisk)
            {
                try
                {
                    Directory.Move(source, target);
                }
                catch (IOException)
                {
                    throw new FileIsInUseException(Directory.GetFiles(source, "*", SearchOption.AllDirectories).ToList());
                }
            }

            using (var context = container.Resolve<IBureauDbContext>())
            {
                // The row is reloaded in a fresh context, and First throws when it no longer
                // exists.
                var stored = context.DocumentNodes.First(x => x.Id == node.Id);
                stored.NodeName = newName.Trim();
                Repath(context, stored, newPath);
                context.SaveChanges();
                return stored;
            }
        }

        private static void Repath(IBureauDbContext context, DocumentNode node, string path)
        {
            node.Path = path;
            // Each child's path is rebuilt from its parent's new path and its own NodeName, with
            // one query per node. For example, 42\Tax plus Q1 gives 42\Tax\Q1. The caller saves
            // the changes.
            foreach (var child in context.DocumentNodes.Where(x => x.ParentNodeFk == node.Id).ToList())
            {
                Repath(context, child, path + "\\" + child.NodeName);
            }
        }

        private static List<DocumentNode> SelfAndBelow(IBureauDbContext context, int documentNodeId)
        {
            var result = context.DocumentNodes.Where(x => x.Id == documentNodeId).ToList();
            // The list grows while it is walked by index, which gives breadth-first order; an
            // unknown id leaves it empty. For example, node 5 with children 7 and 8, where 7 has
            // child 9, yields 5, 7, 8, 9.
            for (var i = 0; i < result.Count; i++)
            {
                var id = result[i].Id;
                result.AddRange(context.DocumentNodes.Where(x => x.ParentNodeFk == id).ToList());
            }
            return result;
        }
    }
}
