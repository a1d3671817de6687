/*
 * Defines one node of the template folder tree view model. Each item holds its child items, a
 * bound parent, a bound owning tree and a FolderTemplateNode. It offers commands to add, delete
 * and rename folders, raises NodeIsSelectedEvent, and can rebuild or return its path string.
 * ExcludeFromPathString is a separate flag beside that path logic.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel
{
    /// <summary>
    /// Because this extends the non-generic IComparable, CompareTo receives an object, so
    /// implementations must cast the argument to compare two items.
    /// </summary>
    public interface ITemplateFolderItemVM : IComparable
    {
        event EventHandler<EventArgs> NodeIsSelectedEvent;
        void Set(string folderName, ITemplateFolderItemVM parentOfFolder);
        ObservableCollection<ITemplateFolderItemVM> ChildItems { get; set; }
        string NodeName { get; set; }
        IBoundProperty<bool> IsSelectedB { get; set; }
        IBoundProperty<bool> IsExpandedB { get; set; }
        IBoundProperty<ITemplateFolderItemVM> ParentB { get; set; }
        IBoundProperty<ITemplateFolderTreeVM> BelongsToTreeViewB { get; set; }
        bool IsSystemDefined { get; set; }
        string GetPathString();
        ICommand AddFolderCommand { get; set; }
        ICommand DeleteFolderCommand { get; set; }
        ICommand RenameFolderCommand { get; set; }

        FolderTemplateNode FolderTemplateNodeObject { get; set; }

        void SetDirAndParent(FolderTemplateNode node, ITemplateFolderItemVM parentItem, ObservableCollection<FolderTemplateNode> documentNodesList);

        bool ExcludeFromPathString { get; set; }

        void RefreshPath();
    }
}
