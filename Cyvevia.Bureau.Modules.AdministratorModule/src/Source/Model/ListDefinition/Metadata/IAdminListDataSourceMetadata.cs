/*
 * Names the single IAdminListDataSource method, GetData, as a string constant.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition.Metadata
{
    public static class IAdminListDataSourceMetadata
    {
        public const string GetData = "GetData";
    }
}
