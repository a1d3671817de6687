/*
 * Defines the new-template-folder dialog view model. It has a Save-clicked flag, bound strings for
 * the path to create in, the new folder name and a display path, and a plain count of connected
 * clients.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel
{
    public interface INewTemplateFolderDialogVM : ISaveCancelCommands
    {
        // Properties
        bool SaveClicked { get; set; }

        IBoundProperty<string> PathToCreateFolderInB { get; set; }
        IBoundProperty<string> NewFolderNameB { get; set; }
        IBoundProperty<string> DisplayFolderPathB { get; set; }
        int NumberOfConnectedClients { get; set; }
    }
}
