/*
 * A named folder structure made of FolderTemplateNode rows, with IsDefault flagging a default
 * template.
 */
using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>A folder structure that clients' document folders follow.</summary>
    public class FolderTemplate
    {
        public FolderTemplate()
        {
            // An empty set lets nodes be added to a new template before it is saved.
            FolderTemplateNodes = new HashSet<FolderTemplateNode>();
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public bool IsDefault { get; set; }

        public virtual ICollection<FolderTemplateNode> FolderTemplateNodes { get; set; }
    }
}
