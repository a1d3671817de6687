/*
 * Defines the delete-template-folder dialog view model. Besides its save and cancel commands, it
 * records whether Save was clicked, binds the name of the node to delete, and keeps a plain count
 * of connected clients. It also binds a WPF Visibility named for whether there are connected
 * clients.
 */
using System.Windows;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel
{
    public interface IDeleteTemplateFolderDialogVM : ISaveCancelCommands
    {
        // Properties
        bool SaveClicked { get; set; }
        IBoundProperty<string> NodeNameToDeleteB { get; set; }
        int NumberOfConnectedClients { get; set; }
        IBoundProperty<Visibility> HasConnectedClientsVisibilityB { get; set; }
    }
}
