using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Impl
{
    /// <summary>Reads documents in the context it is given (its owner's unit of work).</summary>
    public class DocumentDataFacade : IDocumentDataFacade
    {
        private readonly IBureauDbContext context;

        public DocumentDataFacade(IBureauDbContext context)
        {
            this.context = context;
        }

        public DocumentNode GetParentDocumentNodeForClient(int clientId)
        {
            return context.DocumentNodes.FirstOrDefault(x => x.ClientFk == clientId && x.ParentNodeFk == null);
        }
    }
}
