/*
 * Looks up a client's document folders. GetDocumentNode and GetChildDocumentNodes each resolve a
 * short-lived context from the container. GetAllChildNodes instead walks the tree inside a context
 * the caller owns and keeps open. Path lookups compare paths only after Normalize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    public class DocumentFolderDbFacade : IDocumentFolderDbFacade
    {
        private readonly IUnityContainer container;

        public DocumentFolderDbFacade(IUnityContainer container)
        {
            this.container = container;
        }

        public DocumentNode GetDocumentNode(int clientId, string path)
        {
            var wanted = Normalize(path);
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // All of the client's nodes are loaded first because Normalize runs in memory. For
                // example, "a/b/" and "\A\b" both match a stored "a\b", since case is ignored.
                return context.DocumentNodes.Where(x => x.ClientFk == clientId).ToList()
                    .FirstOrDefault(x => string.Equals(Normalize(x.Path), wanted, StringComparison.CurrentCultureIgnoreCase));
            }
        }

        /// <summary>
        /// Walks depth-first with one query per node, appending each child before its own children.
        /// The starting node itself is not added.
        /// </summary>
        public List<DocumentNode> GetAllChildNodes(List<DocumentNode> nodes, DocumentNode node, IBureauDbContext context)
        {
            foreach (var child in context.DocumentNodes.Where(x => x.ParentNodeFk == node.Id).ToList())
            {
                nodes.Add(child);
                GetAllChildNodes(nodes, child, context);
            }
            return nodes;
        }

        public List<DocumentNode> GetChildDocumentNodes(int documentNodeId)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                return context.DocumentNodes.Where(x => x.ParentNodeFk == documentNodeId).ToList();
            }
        }

        private static string Normalize(string path)
        {
            return (path ?? string.Empty).Replace('/', '\\').Trim('\\');
        }
    }
}
