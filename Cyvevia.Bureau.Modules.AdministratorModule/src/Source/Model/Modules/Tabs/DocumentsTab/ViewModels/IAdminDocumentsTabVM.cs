/*
 * Defines the inner-tab view model for the documents tab. It adds two bound properties, one
 * carrying a folder-tree view model and one carrying a document-manager view model.
 */
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels
{
    public interface IAdminDocumentsTabVM : IInnerTabVM
    {
        IBoundProperty<IDocumentFolderTreeViewVM> DocumentFolderTreeViewVMB { get; set; }
        IBoundProperty<IDocumentManagerVM> DocumentManagerVMB { get; set; }
    }
}
