/*
 * Answers folder-template questions about clients in the context it is given, so tracked results
 * take part in that context's saves.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Impl
{
    public class ClientDataFacade : IClientDataFacade
    {
        private readonly IBureauDbContext context;

        public ClientDataFacade(IBureauDbContext context)
        {
            this.context = context;
        }

        public int GetNumberOfClientsWithFolderTemplateId(int folderTemplateId)
        {
            return context.People.Count(x => x.FolderTemplateFk == folderTemplateId);
        }

        public IEnumerable<PersonTemplate> GetPersonTemplatesByFolderId(int folderTemplateId, bool tracked)
        {
            var query = context.PersonTemplates.Where(x => x.FolderTemplateFk == folderTemplateId);
            // With tracked false, AsNoTracking returns entities the context does not track, so
            // edits to them are not saved.
            return (tracked ? query : query.AsNoTracking()).ToList();
        }
    }
}
