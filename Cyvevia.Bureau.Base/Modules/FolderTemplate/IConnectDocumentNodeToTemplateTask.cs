using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.FolderTemplate
{
    /// <summary>Marks a client's folder as part of its folder structure (template).</summary>
    public interface IConnectDocumentNodeToTemplateTask
    {
        void Do(DocumentNode node);
    }
}
