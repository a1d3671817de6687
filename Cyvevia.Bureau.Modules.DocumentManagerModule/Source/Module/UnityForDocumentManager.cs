/*
 * Holds the document manager module's container registrations in the static Mgr field, as a lambda
 * that maps four interfaces to their implementations with RegisterType, so resolving
 * IMoveDocumentNodeTask yields a MoveDocumentNodeTask, and so on. With no lifetime manager given,
 * Unity creates a new instance on each resolve.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.OutlookInteraction.Model;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.OutlookInteraction.Model.Impl;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels.Impl;
using Unity;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Module
{
    /// <summary>Registrations of the document manager module's parts.</summary>
    public static class UnityForDocumentManager
    {
        public static UnityManager Mgr = new UnityManager(container =>
        {
            container.RegisterType<IDocumentFolderTreeViewVM, DocumentFolderTreeViewVM>();
            container.RegisterType<IMoveDocumentNodeTask, MoveDocumentNodeTask>();
            container.RegisterType<IDocumentManagerVM, DocumentManagerVM>();
            container.RegisterType<IExportActivityTask, ExportActivityTask>();
        });
    }
}
