using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    public interface IDocumentDataFacade
    {
        /// <summary>The client's root document folder (the folder with no parent), or null.</summary>
        DocumentNode GetParentDocumentNodeForClient(int clientId);
    }
}
