using System.Data;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    /// <summary>Runs a SELECT on the bureau database and returns its rows as a table.</summary>
    public interface IDbQueryFacade
    {
        DataTable Run(string sql);
    }
}
