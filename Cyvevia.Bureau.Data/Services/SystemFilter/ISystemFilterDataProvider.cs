using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Services.SystemFilter
{
    /// <summary>
    /// What the system filter lets a user see: the clients and the offices.
    /// </summary>
    public interface ISystemFilterDataProvider
    {
        /// <summary>The ids of the clients the user is responsible for.</summary>
        IEnumerable<int> GetClientIds(int userId);

        /// <summary>The ids of the offices the administrator works in.</summary>
        IEnumerable<int> GetAdministratorOffices(int userId);
    }
}
