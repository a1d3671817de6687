/*
 * Gathers string constants whose values are exactly the text of their own identifiers, so other
 * code can use these names without typing literals by hand. Two of them, ClientDataFacade and
 * DocumentDataFacade, also have a getter that wraps the string in a WPF PropertyPath. The class
 * keeps no state: its path getters build a new PropertyPath on every read, and all other members
 * are compile-time constants. Because C# copies const values into calling assemblies when they
 * compile, a change to one of these strings reaches other assemblies only after they are rebuilt.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Data.Impl.Metadata
{
    public static class AdminDataFacadeMetadata
    {
        /// <summary>
        /// The first four constants begin in lower case, and their values keep that casing, so any
        /// exact-text comparison against them must use the same case.
        /// </summary>
        public const string deleteAdminTask = "deleteAdminTask";

        public const string personDbFacade = "personDbFacade";

        public const string adminDbFacade = "adminDbFacade";

        public const string configurator = "configurator";

        public const string ClientDataFacade = "ClientDataFacade";

        /// <summary>
        /// Each read builds a fresh PropertyPath over the single name ClientDataFacade, with no
        /// index or nested segments.
        /// </summary>
        public static PropertyPath ClientDataFacadePath
        {
            get
            {
                return new PropertyPath(ClientDataFacade);
            }
        }

        public const string DocumentDataFacade = "DocumentDataFacade";

        /// <summary>
        /// Works like ClientDataFacadePath, but for the DocumentDataFacade name.
        /// </summary>
        public static PropertyPath DocumentDataFacadePath
        {
            get
            {
                return new PropertyPath(DocumentDataFacade);
            }
        }

        /// <summary>
        /// From this point on, the constants are plain strings with no PropertyPath getter
        /// alongside them.
        /// </summary>
        public const string AddRegion = "AddRegion";

        public const string DeleteRegion = "DeleteRegion";

        public const string GetRegions = "GetRegions";

        public const string GetPersonsByOffice = "GetPersonsByOffice";

        public const string DeleteOffice = "DeleteOffice";

        public const string GetOffices = "GetOffices";

        public const string GetOfficeById = "GetOfficeById";

        public const string GetIsHeadquarteredOffice = "GetIsHeadquarteredOffice";

        public const string IsExistsDuplicatePerson = "IsExistsDuplicatePerson";

        public const string ShowAdministratorById = "ShowAdministratorById";

        public const string SaveAdministrator = "SaveAdministrator";

        public const string MakeAdministrator = "MakeAdministrator";

        public const string CreatePerson = "CreatePerson";

        public const string GetPrivatePersonBySsn = "GetPrivatePersonBySsn";

        public const string GetAdministratorCommunications = "GetAdministratorCommunications";

        public const string GetCommunicationTypeNameById = "GetCommunicationTypeNameById";

        public const string GetAdministratorFullCommunications = "GetAdministratorFullCommunications";

        public const string GetFolderTemplates = "GetFolderTemplates";

        public const string AddFolderTemplate = "AddFolderTemplate";

        public const string DeleteFolderTemplate = "DeleteFolderTemplate";

        public const string GetAllAdmins = "GetAllAdmins";

        public const string GetAdminsSignatures = "GetAdminsSignatures";

        public const string GetAdminFavorite = "GetAdminFavorite";

        public const string RemoveAdminFavorite = "RemoveAdminFavorite";

        public const string AddAdminFavorite = "AddAdminFavorite";

        public const string UpdateAdminFavorite = "UpdateAdminFavorite";

        public const string DeleteFolderTemplateNode = "DeleteFolderTemplateNode";

        public const string GetFolderTemplateNodeByFolderId = "GetFolderTemplateNodeByFolderId";

        public const string GetFolderTemplateNodeById = "GetFolderTemplateNodeById";

        public const string AddFolderTemplateNode = "AddFolderTemplateNode";

        public const string GetFolderTemplateNodes = "GetFolderTemplateNodes";

        public const string GetEntityState = "GetEntityState";

        public const string GetAdminById = "GetAdminById";

        public const string GetAdministrators = "GetAdministrators";

        public const string GetActiveAdministrators = "GetActiveAdministrators";

        public const string GetInActiveAdministrators = "GetInActiveAdministrators";

        public const string GetAllActiveAdministratorsForListAdminsIds = "GetAllActiveAdministratorsForListAdminsIds";

        public const string GetActiveAdmins = "GetActiveAdmins";

        public const string ReloadContext = "ReloadContext";

        /// <summary>
        /// Dispose here is only a string constant; it declares no method and does not make this
        /// static class disposable.
        /// </summary>
        public const string Dispose = "Dispose";

        public const string GetAgreementTypesWithAgreements = "GetAgreementTypesWithAgreements";

        /// <summary>
        /// Identifier and value use the same spelling, including Assigment and Assigmanet, so
        /// changing one side alone makes the name and its text differ.
        /// </summary>
        public const string GetClientAssigmentTypeById = "GetClientAssigmentTypeById";

        public const string GetAssigmentTaskTypesForAdmin = "GetAssigmentTaskTypesForAdmin";

        public const string GetAssigmentTaskTypesForClient = "GetAssigmentTaskTypesForClient";

        public const string RemoveClientAssigmanetTaskType = "RemoveClientAssigmanetTaskType";

        public const string AddClientAssigmentTaskType = "AddClientAssigmentTaskType";

        public const string HasClientHaveAssigmentTaskType = "HasClientHaveAssigmentTaskType";

        /// <summary>
        /// As with the other constants, the value repeats the identifier letter for letter,
        /// Credentail included.
        /// </summary>
        public const string AddExternalCredentail = "AddExternalCredentail";

        public const string GetExternalCredentail = "GetExternalCredentail";
    }
}
