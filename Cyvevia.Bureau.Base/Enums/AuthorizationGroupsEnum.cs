namespace Cyvevia.Bureau.Base.Enums
{
    /// <summary>The groups that authorization rights are shown under.</summary>
    public enum AuthorizationGroupsEnum
    {
        OperationType,
        Menu,
        Administrator
    }
}
