using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Services.Authorization
{
    /// <summary>
    /// The authorization keys (GUID strings) granted to a user.
    /// </summary>
    public interface IAuthorizationKeysService
    {
        IEnumerable<string> GetUserAuthorizationKeys(int userId);
    }
}
