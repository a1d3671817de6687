using System.Diagnostics;
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Unity;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks.Impl
{
    public class ShowOriginalEmailTask : IShowOriginalEmailTask
    {
        private readonly IUnityContainer container;

        public ShowOriginalEmailTask(IUnityContainer container)
        {
            this.container = container;
        }

        public void Do(Communication communication)
        {
            var link = communication.Documents_Communications.FirstOrDefault(x => x.IsOriginalEmailFile == true);
            if (link == null || link.Document == null) return;
            string folder;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var node = context.DocumentNodes.FirstOrDefault(x => x.Id == link.Document.DocumentNodeFk);
                folder = node == null ? string.Empty : node.Path;
            }
            var file = Path.Combine(SystemManager.RootFolderPathForDocumentManager ?? string.Empty, folder ?? string.Empty, link.Document.FileName);
            if (File.Exists(file)) Process.Start(file);
        }
    }
}
