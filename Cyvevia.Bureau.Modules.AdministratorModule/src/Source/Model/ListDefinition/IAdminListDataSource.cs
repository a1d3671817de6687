/*
 * Declares the admin list's data source, returning a DataTable for a requested list-view subtype.
 */
using System.Data;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition
{
    public interface IAdminListDataSource
    {
        DataTable GetData(ListViewSubTypeEnum listViewSubTypeEnum);
    }
}
