namespace Cyvevia.Bureau.Base.Services
{
    /// <summary>The icon (pack path) of a document folder in the folder trees.</summary>
    public static class DocumentFolderIconService
    {
        private const string Images = "/Cyvevia.Bureau.Base;component/Resources/Images/";

        public static string GetIcon(bool isSystemDefined, bool isUserDefined, bool isOpen)
        {
            var name = isSystemDefined ? "folder_system" : isUserDefined ? "folder_user" : "folder";
            return Images + name + (isOpen ? "_open" : string.Empty) + ".png";
        }
    }
}
