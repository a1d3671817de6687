using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    /// <summary>Clients' data read in the owner's context.</summary>
    public interface IClientDataFacade
    {
        /// <summary>How many clients' folders follow the folder structure.</summary>
        int GetNumberOfClientsWithFolderTemplateId(int folderTemplateId);

        /// <summary>The client templates using the folder structure (tracked, so changes are saved with the owner).</summary>
        IEnumerable<PersonTemplate> GetPersonTemplatesByFolderId(int folderTemplateId, bool tracked);
    }
}
