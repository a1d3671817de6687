using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Unity;

namespace Cyvevia.Bureau.Base.Modules.FolderTemplate.Impl
{
    /// <summary>Sets IsFolderTemplate on the stored folder (system folders stay as they are).</summary>
    public class ConnectDocumentNodeToTemplateTask : IConnectDocumentNodeToTemplateTask
    {
        private readonly IUnityContainer container;

        public ConnectDocumentNodeToTemplateTask(IUnityContainer container)
        {
            this.container = container;
        }

        public void Do(DocumentNode node)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var stored = context.DocumentNodes.FirstOrDefault(x => x.Id == node.Id);
                if (stored == null || stored.IsSystemDefined) return;
                stored.IsFolderTemplate = true;
                node.IsFolderTemplate = true;
                context.SaveChanges();
            }
        }
    }
}
