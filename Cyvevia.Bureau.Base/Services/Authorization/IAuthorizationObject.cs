using Cyvevia.Bureau.Base.Enums;

namespace Cyvevia.Bureau.Base.Services.Authorization
{
    /// <summary>One authorization right: its group, display name and description, and fixed key.</summary>
    public interface IAuthorizationObject
    {
        AuthorizationGroupsEnum GroupName { get; set; }

        string Name { get; set; }

        string Description { get; set; }

        string Key { get; set; }
    }
}
