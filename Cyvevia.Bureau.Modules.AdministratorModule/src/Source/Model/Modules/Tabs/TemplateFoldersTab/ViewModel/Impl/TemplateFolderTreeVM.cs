using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Views;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl
{
    /// <summary>
    /// The folder tree of a folder structure (the regular folders, or with DisplayAsYearFolders
    /// the folders of each fiscal year). Adding, renaming or deleting a folder changes the
    /// structure (saved at once) and then, on a background worker, the folders of every client
    /// that follows the structure; ProcessingItemOf reports the clients done, FinishedProcessing
    /// the end, and the errors of the clients go to ErrorListB and the log file.
    /// </summary>
    public class TemplateFolderTreeVM : ViewModelBase, ITemplateFolderTreeVM
    {
        private readonly ISetupConfigurator configurator;
        private FolderTemplate templateFolder;
        private bool displayAsYearFolders;
        private bool isTreeEnabled = true;
        private ITemplateFolderItemVM selectedTreeViewItem;
        private ITemplateFolderItemVM rootFolder;
        private BackgroundWorker backgroundWorker;

        public TemplateFolderTreeVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            Dirs = new ObservableCollection<ITemplateFolderItemVM>();
            ErrorListB = configurator.Create(new ObservableCollection<string>());
            AddFolderCommand = configurator.CreateCommand(AddFolderCommandExecute, CommonCanExecute);
            RenameFolderCommand = configurator.CreateCommand(RenameFolderCommandExecute, RenameFolderCommandCanExecute);
            DeleteFolderCommand = configurator.CreateCommand(DeleteFolderCommandExecute, DeleteFolderCommandCanExecute);
        }

        public event EventHandler<ProgressChangedEventArgs> ProcessingItemOf;
        public event EventHandler<EventArgs> FinishedProcessing;

        public IAdminDataFacade Facade { get; set; }

        public ObservableCollection<ITemplateFolderItemVM> Dirs { get; private set; }

        public IBoundProperty<ObservableCollection<string>> ErrorListB { get; set; }

        public ICommand AddFolderCommand { get; private set; }
        public ICommand RenameFolderCommand { get; private set; }
        public ICommand DeleteFolderCommand { get; private set; }

        public FolderTemplate TemplateFolder
        {
            get { return templateFolder; }
            set
            {
                templateFolder = value;
                RaisePropertyChanged("TemplateFolder");
            }
        }

        public bool DisplayAsYearFolders
        {
            get { return displayAsYearFolders; }
            set
            {
                displayAsYearFolders = value;
                RaisePropertyChanged("DisplayAsYearFolders");
            }
        }

        public bool IsTreeEnabled
        {
            get { return isTreeEnabled; }
            set
            {
                isTreeEnabled = value;
                RaisePropertyChanged("IsTreeEnabled");
            }
        }

        public ITemplateFolderItemVM SelectedTreeViewItem
        {
            get { return selectedTreeViewItem; }
            set
            {
                selectedTreeViewItem = value;
                RaisePropertyChanged("SelectedTreeViewItem");
            }
        }

        /// <summary>Rebuilds the tree from the structure's stored nodes; the expanded folders stay expanded.</summary>
        public void Refresh(bool isNewlyAdded = true)
        {
            var expanded = GetListOfExpandedItems();
            ClearTree();
            if (TemplateFolder == null || Facade == null) return;
            IsTreeEnabled = true;
            BuildTree(expanded);
        }

        public void ClearTree()
        {
            Dirs.Clear();
            rootFolder = null;
            SelectedTreeViewItem = null;
        }

        private List<string> GetListOfExpandedItems()
        {
            var result = new List<string>();
            Action<ITemplateFolderItemVM> visit = null;
            visit = item =>
            {
                if (item.IsExpandedB.Value) result.Add(item.GetPathString());
                foreach (var child in item.ChildItems) visit(child);
            };
            foreach (var dir in Dirs) visit(dir);
            return result;
        }

        private void BuildTree(List<string> expanded)
        {
            rootFolder = CreateItem(DisplayAsYearFolders ? ResourcesAdministrator.Folders_Under_Year_Folders : ResourcesAdministrator.Folders_Under_Documents, null);
            rootFolder.ExcludeFromPathString = true;
            rootFolder.IsSystemDefined = true;
            rootFolder.IsExpandedB.Value = true;

            var nodes = new ObservableCollection<FolderTemplateNode>(
                Facade.GetFolderTemplateNodeByFolderId(TemplateFolder.Id).Where(x => x.IsYearFolder == DisplayAsYearFolders));
            AddChildren(rootFolder, null, nodes, expanded);
            Dirs.Add(rootFolder);
        }

        private void AddChildren(ITemplateFolderItemVM parentItem, int? parentNodeId, ObservableCollection<FolderTemplateNode> nodes, List<string> expanded)
        {
            foreach (var node in nodes.Where(x => x.ParentNodeFk == parentNodeId).OrderBy(x => x.NodeName, StringComparer.CurrentCultureIgnoreCase))
            {
                var item = CreateItem(null, parentItem);
                item.SetDirAndParent(node, parentItem, nodes);
                parentItem.ChildItems.Add(item);
                AddChildren(item, node.Id, nodes, expanded);
                if (expanded.Contains(item.GetPathString())) item.IsExpandedB.Value = true;
            }
        }

        private ITemplateFolderItemVM CreateItem(string name, ITemplateFolderItemVM parent)
        {
            var item = configurator.Resolve<ITemplateFolderItemVM>();
            if (name != null) item.Set(name, parent);
            item.BelongsToTreeViewB.Value = this;
            item.AddFolderCommand = AddFolderCommand;
            item.RenameFolderCommand = RenameFolderCommand;
            item.DeleteFolderCommand = DeleteFolderCommand;
            item.NodeIsSelectedEvent += (s, e) => SelectedTreeViewItem = (ITemplateFolderItemVM)s;
            return item;
        }

        #region Add

        private bool CommonCanExecute()
        {
            return IsTreeEnabled && SelectedTreeViewItem != null && (backgroundWorker == null || !backgroundWorker.IsBusy);
        }

        private void AddFolderCommandExecute()
        {
            var parent = SelectedTreeViewItem;
            var dialog = configurator.Resolve<INewTemplateFolderDialogVM>();
            dialog.PathToCreateFolderInB.Value = parent.GetPathString();
            dialog.DisplayFolderPathB.Value = parent.NodeName;
            dialog.NumberOfConnectedClients = NumberOfClientsHasThisTemplate();
            ShowDialogDefault.ShowDialog<NewTemplateFolderDialogView>(dialog,
                new DialogOptions { DialogTitle = ResourcesAdministrator.Create_New_Folder, AllowResize = false });
            if (!dialog.SaveClicked) return;

            var name = dialog.NewFolderNameB.Value.Trim();
            var parentPath = parent.GetPathString();
            AddFolder(parent, name);
            RunOnClients((clientId, errors, fiscalYears) =>
            {
                var service = configurator.Resolve<IAddNewFolderFromTemplateOnClientService>();
                if (DisplayAsYearFolders)
                    service.AddYearFolder(parentPath, name, clientId, fiscalYears);
                else
                    service.AddRegularFolder(parentPath, name, clientId);
            });
        }

        /// <summary>Adds the folder to the structure (saved at once) and to the tree.</summary>
        public ITemplateFolderItemVM AddFolder(ITemplateFolderItemVM parent, string name)
        {
            var node = new FolderTemplateNode
            {
                NodeName = name,
                FolderTemplateFk = TemplateFolder.Id,
                ParentNodeFk = parent.FolderTemplateNodeObject == null ? (int?)null : parent.FolderTemplateNodeObject.Id,
                IsYearFolder = DisplayAsYearFolders
            };
            Facade.AddFolderTemplateNode(node);
            var item = CreateItem(null, parent);
            item.SetDirAndParent(node, parent, new ObservableCollection<FolderTemplateNode>());
            parent.ChildItems.Add(item);
            Facade.Save();
            parent.IsExpandedB.Value = true;
            return item;
        }

        #endregion

        #region Rename

        private bool RenameFolderCommandCanExecute()
        {
            return CommonCanExecute() && !SelectedTreeViewItem.IsSystemDefined;
        }

        private void RenameFolderCommandExecute()
        {
            var item = SelectedTreeViewItem;
            var dialog = configurator.Resolve<IRenameFolderTemplateDialogVM>();
            dialog.OldNameB.Value = item.NodeName;
            dialog.NewNameB.Value = item.NodeName;
            dialog.FolderTemplateNodeObjectB.Value = item.FolderTemplateNodeObject;
            dialog.NumberOfConnectedClients = NumberOfClientsHasThisTemplate();
            ShowDialogDefault.ShowDialog<RenameTemplateFolderDialogView>(dialog,
                new DialogOptions { DialogTitle = ResourcesAdministrator.Change_Folder_Name, AllowResize = false });
            if (!dialog.OkClicked) return;

            var newName = dialog.NewNameB.Value.Trim();
            if (AlreadyExistsInDatabase(item, newName))
            {
                Ok.Show(ResourcesAdministrator.The_Folder_Name_Already_Exists, ResourcesAdministrator.Change_Folder_Name, DialogServiceIconEnum.Warning);
                return;
            }
            var originalPath = item.GetPathString();
            item.NodeName = newName;
            RefreshRelativePath(item);
            Facade.Save();
            var newPath = item.GetPathString();
            RunOnClients((clientId, errors, fiscalYears) =>
            {
                var service = configurator.Resolve<IRenameFolderFromTemplateOnClientService>();
                if (DisplayAsYearFolders)
                    service.RenameYearFolder(originalPath, newPath, newName, clientId, fiscalYears, ref errors, false);
                else
                    service.RenameRegularFolder(originalPath, newPath, newName, clientId, ref errors);
            });
        }

        private static bool AlreadyExistsInDatabase(ITemplateFolderItemVM item, string newName)
        {
            var parent = item.ParentB.Value;
            return parent != null && parent.ChildItems.Any(x => !ReferenceEquals(x, item)
                && string.Equals(x.NodeName, newName, StringComparison.CurrentCultureIgnoreCase));
        }

        private static void RefreshRelativePath(ITemplateFolderItemVM item)
        {
            item.RefreshPath();
            foreach (var child in item.ChildItems) RefreshRelativePath(child);
        }

        #endregion

        #region Delete

        private bool DeleteFolderCommandCanExecute()
        {
            return CommonCanExecute() && !SelectedTreeViewItem.IsSystemDefined;
        }

        private void DeleteFolderCommandExecute()
        {
            var item = SelectedTreeViewItem;
            var dialog = configurator.Resolve<IDeleteTemplateFolderDialogVM>();
            dialog.NodeNameToDeleteB.Value = item.NodeName;
            dialog.NumberOfConnectedClients = NumberOfClientsHasThisTemplate();
            ShowDialogDefault.ShowDialog<DeleteTemplateFolderDialogView>(dialog,
                new DialogOptions { DialogTitle = ResourcesAdministrator.Delete_Folder, AllowResize = false });
            if (!dialog.SaveClicked) return;

            var path = item.GetPathString();
            var deleteHistorical = DisplayAsYearFolders && YesNo.Show(ResourcesAdministrator.DeleteHistoricalFolders,
                ResourcesAdministrator.Delete_Folder, YesNoDialogResult.No, DialogServiceIconEnum.Question) == YesNoDialogResult.Yes;
            DeleteNode(item);
            Facade.Save();
            RunOnClients((clientId, errors, fiscalYears) =>
            {
                var service = configurator.Resolve<IDeleteFoldersFromTemplateOnClientService>();
                if (DisplayAsYearFolders)
                    service.DeleteYearFolder(path, clientId, fiscalYears, ref errors, deleteHistorical);
                else
                    service.DeleteRegularFolder(path, clientId, ref errors);
            });
        }

        /// <summary>Removes the folder and its sub-folders from the structure and the tree.</summary>
        public void DeleteNode(ITemplateFolderItemVM item)
        {
            DeleteChilds(item);
            if (item.ParentB.Value != null) item.ParentB.Value.ChildItems.Remove(item);
            if (ReferenceEquals(SelectedTreeViewItem, item)) SelectedTreeViewItem = null;
        }

        private void DeleteChilds(ITemplateFolderItemVM item)
        {
            foreach (var child in item.ChildItems.ToList()) DeleteChilds(child);
            if (item.FolderTemplateNodeObject != null) Facade.DeleteFolderTemplateNode(item.FolderTemplateNodeObject);
        }

        #endregion

        #region Clients

        /// <summary>How many clients' folders follow this structure.</summary>
        public int NumberOfClientsHasThisTemplate()
        {
            return TemplateFolder == null ? 0 : Facade.ClientDataFacade.GetNumberOfClientsWithFolderTemplateId(TemplateFolder.Id);
        }

        private delegate void ClientAction(int clientId, List<string> errors, List<FiscalYear> fiscalYears);

        /// <summary>Runs the action for each client of the structure on a background worker.</summary>
        private void RunOnClients(ClientAction action)
        {
            List<int> clientIds;
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var id = TemplateFolder.Id;
                clientIds = context.People.Where(x => x.FolderTemplateFk == id).Select(x => x.Id).ToList();
            }
            var errors = new List<string>();
            backgroundWorker = new BackgroundWorker { WorkerReportsProgress = true };
            backgroundWorker.DoWork += (s, e) =>
            {
                for (var i = 0; i < clientIds.Count; i++)
                {
                    List<FiscalYear> fiscalYears;
                    using (var context = configurator.Resolve<IBureauDbContext>())
                    {
                        var clientId = clientIds[i];
                        fiscalYears = context.FiscalYears.Where(x => x.ClientFk == clientId).ToList();
                    }
                    action(clientIds[i], errors, fiscalYears);
                    backgroundWorker.ReportProgress(i + 1);
                }
            };
            backgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
            backgroundWorker.RunWorkerCompleted += (s, e) =>
            {
                if (e.Error != null) errors.Add(e.Error.Message);
                foreach (var error in errors) ErrorListB.Value.Add(error);
                FireFinishedProcessingEvent();
                DisplayErrorLog(errors);
            };
            backgroundWorker.RunWorkerAsync();
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProcessingItemOf?.Invoke(this, e);
        }

        private void FireFinishedProcessingEvent()
        {
            FinishedProcessing?.Invoke(this, EventArgs.Empty);
        }

        private static void DisplayErrorLog(List<string> errors)
        {
            if (!errors.Any()) return;
            if (YesNo.Show(ResourcesAdministrator.Some_Errors_Occured_When_Processing_Folders_Do_You_Want_To_See_Error_Log,
                    ResourcesAdministrator.Error_Log_Folder_Structures, YesNoDialogResult.Yes, DialogServiceIconEnum.Warning) == YesNoDialogResult.Yes)
            {
                Logger.ShowLogFile();
            }
        }

        #endregion
    }
}
