using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    /// <summary>Reads a client's document folders (DocumentNodes).</summary>
    public interface IDocumentFolderDbFacade
    {
        /// <summary>The client's folder with this path (relative to the document root, any case), or null.</summary>
        DocumentNode GetDocumentNode(int clientId, string path);

        /// <summary>Adds every folder below the node (children, their children...) to the list and returns it.</summary>
        List<DocumentNode> GetAllChildNodes(List<DocumentNode> nodes, DocumentNode node, IBureauDbContext context);

        /// <summary>The folders directly below the folder with this id.</summary>
        List<DocumentNode> GetChildDocumentNodes(int documentNodeId);
    }
}
