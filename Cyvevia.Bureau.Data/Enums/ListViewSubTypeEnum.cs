namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>The system views of a list (which rows it shows).</summary>
    public enum ListViewSubTypeEnum
    {
        ActiveAdministrators = 1,
        InactiveAdministrators = 2,
        ActiveClients = 3,
        InactiveClients = 4
    }
}
