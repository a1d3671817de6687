/*
 * Defines the rename-template-folder dialog view model. It extends the save and cancel commands,
 * but its result flag is named OkClicked. It binds old and new names, a message and a
 * FolderTemplateNode, and keeps a plain count of connected clients.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel
{
    public interface IRenameFolderTemplateDialogVM : ISaveCancelCommands
    {
        // Properties
        bool OkClicked { get; set; }

        IBoundProperty<string> OldNameB { get; set; }
        IBoundProperty<string> NewNameB { get; set; }
        IBoundProperty<string> MessageB { get; set; }
        IBoundProperty<FolderTemplateNode> FolderTemplateNodeObjectB { get; set; }
        int NumberOfConnectedClients { get; set; }
    }
}
