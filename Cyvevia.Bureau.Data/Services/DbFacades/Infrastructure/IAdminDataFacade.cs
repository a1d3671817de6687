using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    /// <summary>
    /// Data of the administrator module (offices, administrators), read and changed in the
    /// facade's own context until Save.
    /// </summary>
    public interface IAdminDataFacade : IBaseModuleFacade, IDisposable
    {
        IEnumerable<Office> GetOffices();

        Office GetOfficeById(int id);

        /// <summary>The headquartered office, or null.</summary>
        Office GetIsHeadquarteredOffice();

        IEnumerable<Person> GetAdministrators();

        IEnumerable<Person> GetActiveAdministrators();

        /// <summary>The administrators that are not active.</summary>
        IEnumerable<Person> GetInActiveAdministrators();

        /// <summary>The administrator with this id, tracked in the facade's context, or null.</summary>
        Person GetAdminById(int id);

        /// <summary>A new person in the facade's context (saved with Save).</summary>
        Person CreatePerson();

        /// <summary>Makes the person an active administrator.</summary>
        void MakeAdministrator(Person person);

        /// <summary>Whether another person has the same SSN.</summary>
        bool IsExistsDuplicatePerson(Person person);

        /// <summary>The people of the office.</summary>
        IEnumerable<Person> GetPersonsByOffice(int officeId);

        void DeleteOffice(Office office);

        IEnumerable<Region> GetRegions();

        void AddRegion(Region region);

        void DeleteRegion(Region region);

        /// <summary>The communications registered on the administrator or made by them, newest first.</summary>
        IEnumerable<Communication> GetAdministratorCommunications(int administratorId);

        /// <summary>The person's stored credentials at the provider, or null.</summary>
        ExternalCredential GetExternalCredentail(int personId, string provider);

        /// <summary>Stores new credentials (saved with Save).</summary>
        void AddExternalCredentail(ExternalCredential credential);

        IEnumerable<FolderTemplate> GetFolderTemplates();

        void AddFolderTemplate(FolderTemplate folderTemplate);

        void DeleteFolderTemplate(FolderTemplate folderTemplate);

        /// <summary>The nodes of the folder structure.</summary>
        IEnumerable<FolderTemplateNode> GetFolderTemplateNodeByFolderId(int folderTemplateId);

        FolderTemplateNode GetFolderTemplateNodeById(int id);

        void AddFolderTemplateNode(FolderTemplateNode node);

        void DeleteFolderTemplateNode(FolderTemplateNode node);

        /// <summary>Whether the facade's context has unsaved changes.</summary>
        bool HasChanges { get; }

        bool IsDisposed { get; }

        /// <summary>Drops unsaved changes: the facade works on a fresh context.</summary>
        void ReloadContext();

        /// <summary>The facade's context.</summary>
        IBureauDbContext Context { get; }

        /// <summary>Clients' data, read in the facade's context.</summary>
        IClientDataFacade ClientDataFacade { get; }

        /// <summary>Documents, read in the facade's context.</summary>
        IDocumentDataFacade DocumentDataFacade { get; }

        /// <summary>Every administrator, active or not.</summary>
        IEnumerable<Person> GetAllAdmins();
    }
}
