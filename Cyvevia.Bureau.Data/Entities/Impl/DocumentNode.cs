namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A folder of a client's document store. Path is relative to the document manager's root
    /// folder, with backslashes ("12\Accounts\2024").
    /// </summary>
    public class DocumentNode
    {
        public int Id { get; set; }

        public string NodeName { get; set; }

        public string Path { get; set; }

        public int? ParentNodeFk { get; set; }

        public int? ClientFk { get; set; }

        public bool IsSystemDefined { get; set; }

        /// <summary>Set on folders that a folder structure (template) created or adopted.</summary>
        public bool IsFolderTemplate { get; set; }

        /// <summary>Set on a fiscal year's root folder.</summary>
        public int? FiscalYearFk { get; set; }
    }
}
