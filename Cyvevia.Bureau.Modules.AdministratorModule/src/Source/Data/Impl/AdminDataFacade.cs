/*
 * Wraps one database context for the administrator module's reads and changes. Reads filter and
 * sort inside the query and return materialised lists. The Add, Remove and flag-setting methods
 * only stage changes in that context, and those changes reach the database when Save runs. The
 * client and document facades handed out share the same context, so the same Save writes their
 * staged changes too. ReloadContext swaps in a new context and so drops what is staged; Dispose
 * ends the current context once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Data.Impl
{
    /// <summary>
    /// The administrator module's data: administrators, offices and regions, communications and
    /// folder structures, read and changed in the facade's own context until Save. ReloadContext
    /// drops unsaved changes; Dispose ends the context.
    /// </summary>
    public class AdminDataFacade : IAdminDataFacade
    {
        /// <summary>
        /// Kept so that ReloadContext can resolve a fresh context later.
        /// </summary>
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Replaced by ReloadContext. A caller that stored Context or a sub-facade before that call
        /// still holds the old, disposed context.
        /// </summary>
        private IBureauDbContext context;

        public AdminDataFacade(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            context = configurator.Resolve<IBureauDbContext>();
        }

        public IBureauDbContext Context
        {
            get { return context; }
        }

        public IClientDataFacade ClientDataFacade
        {
            // Returns a new facade object on each get, bound to whatever context is current at
            // that moment.
            get { return new ClientDataFacade(context); }
        }

        public IDocumentDataFacade DocumentDataFacade
        {
            get { return new DocumentDataFacade(context); }
        }

        public bool IsDisposed { get; private set; }

        public bool HasChanges
        {
            // Change detection is refreshed before HasChanges is asked, so the answer reflects the
            // loaded entities' current values.
            get
            {
                context.DetectChanges();
                return context.HasChanges();
            }
        }

        /// <summary>
        /// Errors from SaveChanges are not caught here; RegionsAdministrationVM, for one, catches
        /// them itself.
        /// </summary>
        public void Save()
        {
            context.SaveChanges();
        }

        /// <summary>
        /// Entities read before this call belong to the disposed context. Callers therefore read
        /// their lists again afterwards, as RegionsAdministrationVM.Refresh does.
        /// </summary>
        public void ReloadContext()
        {
            context.Dispose();
            context = configurator.Resolve<IBureauDbContext>();
        }

        /// <summary>
        /// A second call does nothing, because IsDisposed is already set.
        /// </summary>
        public void Dispose()
        {
            if (IsDisposed) return;
            context.Dispose();
            IsDisposed = true;
        }

        #region Administrators

        /// <summary>
        /// Sorted by AdministratorFullName; ToList runs the query at call time rather than on later
        /// enumeration.
        /// </summary>
        public IEnumerable<Person> GetAllAdmins()
        {
            return context.Administrators.OrderBy(x => x.AdministratorFullName).ToList();
        }

        /// <summary>
        /// Gives the same result as GetAllAdmins.
        /// </summary>
        public IEnumerable<Person> GetAdministrators()
        {
            return GetAllAdmins();
        }

        /// <summary>
        /// Active and inactive administrators are split on IsActiveAdministrator, in the same name
        /// order as GetAllAdmins.
        /// </summary>
        public IEnumerable<Person> GetActiveAdministrators()
        {
            return context.Administrators.Where(x => x.IsActiveAdministrator).OrderBy(x => x.AdministratorFullName).ToList();
        }

        public IEnumerable<Person> GetInActiveAdministrators()
        {
            return context.Administrators.Where(x => !x.IsActiveAdministrator).OrderBy(x => x.AdministratorFullName).ToList();
        }

        /// <summary>
        /// Returns null when no entry in Administrators has this id.
        /// </summary>
        public Person GetAdminById(int id)
        {
            return context.Administrators.FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Creates the entity through the People set and stages it for insert; only Save writes it.
        /// </summary>
        public Person CreatePerson()
        {
            var person = context.People.Create();
            context.People.Add(person);
            return person;
        }

        /// <summary>
        /// Changes only the two flags; nothing is written until Save.
        /// </summary>
        public void MakeAdministrator(Person person)
        {
            person.IsAdministrator = true;
            person.IsActiveAdministrator = true;
        }

        /// <summary>
        /// A blank or missing Ssn never counts as a duplicate. Otherwise the trimmed Ssn is
        /// compared with other people's stored Ssn, leaving out this person's own Id. For example,
        /// ' AB12 ' matches a stored 'AB12' but not a stored ' AB12'.
        /// </summary>
        public bool IsExistsDuplicatePerson(Person person)
        {
            if (string.IsNullOrWhiteSpace(person.Ssn)) return false;
            var ssn = person.Ssn.Trim();
            return context.People.Any(x => x.Id != person.Id && x.Ssn == ssn);
        }

        /// <summary>
        /// Returns every person whose OfficeFk is officeId, administrator or not.
        /// RegionsAdministrationVM uses it to refuse deleting an office that is in use.
        /// </summary>
        public IEnumerable<Person> GetPersonsByOffice(int officeId)
        {
            return context.People.Where(x => x.OfficeFk == officeId).ToList();
        }

        #endregion

        #region Offices and regions

        public IEnumerable<Office> GetOffices()
        {
            return context.Offices.OrderBy(x => x.Name).ToList();
        }

        public Office GetOfficeById(int id)
        {
            return context.Offices.FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Returns the first office flagged IsHeadquartered, or null when there is none.
        /// </summary>
        public Office GetIsHeadquarteredOffice()
        {
            return context.Offices.FirstOrDefault(x => x.IsHeadquartered);
        }

        /// <summary>
        /// The removal is staged only and applied on Save, as with the other Add and Delete methods
        /// here.
        /// </summary>
        public void DeleteOffice(Office office)
        {
            context.Offices.Remove(office);
        }

        public IEnumerable<Region> GetRegions()
        {
            return context.Regions.OrderBy(x => x.Name).ToList();
        }

        public void AddRegion(Region region)
        {
            context.Regions.Add(region);
        }

        public void DeleteRegion(Region region)
        {
            context.Regions.Remove(region);
        }

        #endregion

        #region Communications

        /// <summary>
        /// Includes communications where the administrator appears either as the person or as the
        /// administrator, newest update first.
        /// </summary>
        public IEnumerable<Communication> GetAdministratorCommunications(int administratorId)
        {
            return context.Communications
                .Where(x => x.PersonFk == administratorId || x.AdministratorFk == administratorId)
                .OrderByDescending(x => x.UpdatedDate)
                .ToList();
        }

        #endregion

        #region External credentials

        /// <summary>
        /// Returns null when the person has no credential for that provider.
        /// </summary>
        public ExternalCredential GetExternalCredentail(int personId, string provider)
        {
            return context.ExternalCredentials.FirstOrDefault(x => x.PersonFk == personId && x.Provider == provider);
        }

        public void AddExternalCredentail(ExternalCredential credential)
        {
            context.ExternalCredentials.Add(credential);
        }

        #endregion

        #region Folder structures

        public IEnumerable<FolderTemplate> GetFolderTemplates()
        {
            return context.FolderTemplates.OrderBy(x => x.Name).ToList();
        }

        public void AddFolderTemplate(FolderTemplate folderTemplate)
        {
            context.FolderTemplates.Add(folderTemplate);
        }

        public void DeleteFolderTemplate(FolderTemplate folderTemplate)
        {
            context.FolderTemplates.Remove(folderTemplate);
        }

        /// <summary>
        /// Returns all nodes of one folder template, in no set order.
        /// </summary>
        public IEnumerable<FolderTemplateNode> GetFolderTemplateNodeByFolderId(int folderTemplateId)
        {
            return context.FolderTemplateNodes.Where(x => x.FolderTemplateFk == folderTemplateId).ToList();
        }

        public FolderTemplateNode GetFolderTemplateNodeById(int id)
        {
            return context.FolderTemplateNodes.FirstOrDefault(x => x.Id == id);
        }

        public void AddFolderTemplateNode(FolderTemplateNode node)
        {
            context.FolderTemplateNodes.Add(node);
        }

        public void DeleteFolderTemplateNode(FolderTemplateNode node)
        {
            context.FolderTemplateNodes.Remove(node);
        }

        #endregion
    }
}
