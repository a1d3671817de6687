/*
 * Moves a document folder to a new parent, both on disk and in the database. MoveFolder first
 * moves or merges the directory tree on disk. Then, in one context, it either re-parents the
 * stored node under the target or, when the target already has a child folder of the same name,
 * hands the node's sub-folders and documents to that folder and deletes the node. Repath rewrites
 * the Path of a node and, recursively, of every node below it; one SaveChanges at the end stores
 * all changes together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Unity;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Model.Tasks.Impl
{
    /// <summary>
    /// Moves the folder on disk and in the database: the node gets the target as parent (or, when
    /// the target already has a folder of that name, its children and documents go into that
    /// folder and the node is removed), and every path below is rewritten.
    /// </summary>
    public class MoveDocumentNodeTask : IMoveDocumentNodeTask
    {
        private readonly IUnityContainer container;

        public MoveDocumentNodeTask(IUnityContainer container)
        {
            this.container = container;
        }

        public void MoveFolder(DocumentNode node, DocumentNode targetNode, string sourceFullPath, string targetFolderFullPath)
        {
            var destination = Path.Combine(targetFolderFullPath, node.NodeName);
            // Disk comes first; a missing source directory is skipped and the database move still
            // runs.
            MoveOnDisk(sourceFullPath, destination);

            using (var context = container.Resolve<IBureauDbContext>())
            {
                var stored = context.DocumentNodes.First(x => x.Id == node.Id);
                // ToList loads the target's other children first, so the case-insensitive name
                // comparison with the current culture runs in memory.
                var existing = context.DocumentNodes.Where(x => x.ParentNodeFk == targetNode.Id && x.Id != stored.Id).ToList()
                    .FirstOrDefault(x => string.Equals(x.NodeName, stored.NodeName, StringComparison.CurrentCultureIgnoreCase));
                if (existing == null)
                {
                    stored.ParentNodeFk = targetNode.Id;
                    // Example: a target Path "Client\Letters" and a node "Old" give
                    // "Client\Letters\Old", and its child "Scans" becomes
                    // "Client\Letters\Old\Scans".
                    Repath(context, stored, targetNode.Path + "\\" + stored.NodeName);
                }
                else
                {
                    // Merging: each sub-folder moves under the existing folder and takes paths
                    // based on that folder's Path.
                    foreach (var child in context.DocumentNodes.Where(x => x.ParentNodeFk == stored.Id).ToList())
                    {
                        child.ParentNodeFk = existing.Id;
                        Repath(context, child, existing.Path + "\\" + child.NodeName);
                    }
                    foreach (var document in context.Documents.Where(x => x.DocumentNodeFk == stored.Id).ToList())
                    {
                        document.DocumentNodeFk = existing.Id;
                    }
                    context.DocumentNodes.Remove(stored);
                }
                context.SaveChanges();
            }
        }

        private static void Repath(IBureauDbContext context, DocumentNode node, string path)
        {
            node.Path = path;
            foreach (var child in context.DocumentNodes.Where(x => x.ParentNodeFk == node.Id).ToList())
            {
                Repath(context, child, path + "\\" + child.NodeName);
            }
        }

        private static void MoveOnDisk(string source, string destination)
        {
            if (!Directory.Exists(source)) return;
            if (!Directory.Exists(destination))
            {
                // Creates the destination's parent so Directory.Move has somewhere to move into;
                // the destination itself does not exist here, as Move requires.
                Directory.CreateDirectory(Path.GetDirectoryName(destination));
                Directory.Move(source, destination);
                return;
            }
            // The destination exists, so contents are merged: a file whose name already exists at
            // the target stays in the source, and sub-directories are merged by recursion.
            foreach (var file in Directory.GetFiles(source))
            {
                var target = Path.Combine(destination, Path.GetFileName(file));
                if (!File.Exists(target)) File.Move(file, target);
            }
            foreach (var directory in Directory.GetDirectories(source))
            {
                MoveOnDisk(directory, Path.Combine(destination, Path.GetFileName(directory)));
            }
            // The source is deleted only when nothing was left behind in it.
            if (!Directory.EnumerateFileSystemEntries(source).Any()) Directory.Delete(source);
        }
    }
}
