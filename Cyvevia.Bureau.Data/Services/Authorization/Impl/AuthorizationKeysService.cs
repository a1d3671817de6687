/*
 * Reads a user's keys straight from dbo.PersonAuthorizationKey through the context's raw SQL
 * query.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.Authorization.Impl
{
    /// <summary>
    /// Reads the keys granted to the user from the PersonAuthorizationKey table.
    /// </summary>
    public class AuthorizationKeysService : IAuthorizationKeysService
    {
        private readonly IBureauDbContext context;

        public AuthorizationKeysService(IBureauDbContext context)
        {
            this.context = context;
        }

        public IEnumerable<string> GetUserAuthorizationKeys(int userId)
        {
            // The user id goes in as parameter @p0, not as text in the SQL. ToList runs the query
            // at once, so the result does not depend on the context later.
            return context.SqlQuery<string>(
                "SELECT AuthorizationKey FROM dbo.PersonAuthorizationKey WHERE PersonFk = @p0", userId).ToList();
        }
    }
}
