/*
 * Holds fixed values for the administrator module: authorization identifier strings, a display
 * name read from resources, and the list type and key column for the administrator grid list. The
 * grid view model reads AdministratorList.ListType when it sets up its saved list views.
 */
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Setup
{
    public static class Constants
    {
        public class ConstantsForAdministratorModule
        {
            public const string AuthChangePassword = "48FD96BE-64A3-4946-BE67-020777C13DC6";
            public const string AuthChangeUserType = "2D80264C-627C-40BC-8804-06722CB6D2C3";
            public const string AuthCreateNewAdministrator = "0AB8A21C-F8F4-4156-BC9E-E53690E111BA";
            public const string AuthEditAdministrator = "454644C8-856E-40A4-AD5B-E1859C11F273";
            public const string AuthChangeOffice = "C0F125B5-D1C2-4609-ACE4-3DAEAE60E1AA";
            public const string AuthAdministrateRegionsAndOffices = "23BDAA8F-AE5A-44BA-BB52-862929992397";
            public const string AuthChangeBranchOrganization = "014811CE-719D-4981-96D2-DEA4E240848E";
            public const string AuthMergeAdministrator = "F22C2E9E-7943-4D0D-8E93-FE808769CF8C";

            /// <summary>
            /// This is static rather than const because its value comes from the resource class at
            /// runtime. It is also settable, so any code can replace it.
            /// </summary>
            public static string Name = ResourcesAdministrator.Administrator_List;
        }

        public static class AdministratorList
        {
            public const ListViewTypeEnum ListType = ListViewTypeEnum.AdministratorList;
            public const string KeyColumnName = "Id";
        }
    }
}
