/*
 * Holds string constants naming AdminListDataSource members: KeyColumnName, four lower-case
 * collaborator names such as queryFacade, and the GetData and AppendFilters methods. Each value
 * equals its identifier, and only GetData also appears on IAdminListDataSource.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.AdministratorModule.Setup;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Services;


namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Impl.Metadata
{
    public static class AdminListDataSourceMetadata
    {
        public const string KeyColumnName = "KeyColumnName";
        public const string appServices = "appServices";
        public const string customFieldSqlBuilder = "customFieldSqlBuilder";
        public const string queryFacade = "queryFacade";
        public const string systemFilterDataProvider = "systemFilterDataProvider";
        public const string GetData = "GetData";
        public const string AppendFilters = "AppendFilters";
    }
}
