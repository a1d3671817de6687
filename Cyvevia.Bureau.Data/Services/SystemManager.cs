namespace Cyvevia.Bureau.Data.Services
{
    /// <summary>System-wide paths of the bureau installation.</summary>
    public static class SystemManager
    {
        /// <summary>
        /// The root folder of the clients' document folders (DocumentNode paths are relative to it).
        /// The host sets it at start from the bureau's setting DocumentRootFolderPath.
        /// </summary>
        public static string RootFolderPathForDocumentManager { get; set; }

        /// <summary>Whether the user is asked before a new operation type or check point is created.</summary>
        public static bool ShowDialogBeforeCreatingNewOperationType { get; set; } = true;
    }
}
