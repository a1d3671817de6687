namespace Cyvevia.Bureau.Data.Constants
{
    /// <summary>Keys of the per-user list settings.</summary>
    public static class ListViewSettingKeys
    {
        public const string LastUsedDocumentTableColumnsWidth = "LastUsedDocumentTableColumnsWidth";
    }
}
