namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>The lists whose layouts and saved views are stored per user.</summary>
    public enum ListViewTypeEnum
    {
        ClientList = 1,
        AdministratorList = 2,
        ClientCommunicationList = 3,
        AdminCommunicationVM = 4,
        Documents = 5
    }
}
