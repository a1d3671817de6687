using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Services.Authorization
{
    /// <summary>A module that declares the authorization rights it checks.</summary>
    public interface IAuthorizationCapable
    {
        List<IAuthorizationObject> GetAuthorizations();
    }
}
