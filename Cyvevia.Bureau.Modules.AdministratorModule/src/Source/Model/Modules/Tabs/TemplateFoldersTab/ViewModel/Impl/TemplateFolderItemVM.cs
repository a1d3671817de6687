/*
 * Models one node of the template-folder tree, wrapping a FolderTemplateNode together with a link
 * to its parent item. NodeName reads from and writes to the wrapped node when there is one, and
 * falls back to a local field otherwise. Paths are built by walking up the parent chain.
 * SetDirAndParent writes the path into this node only, while RefreshPath also rewrites it down
 * through all children, e.g. after a rename or a move. Selecting a node raises
 * NodeIsSelectedEvent, and expanding a node expands its ancestors. CompareTo orders nodes by
 * NodeName.
 */
#region Using

using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks;

#endregion

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl
{
    public class TemplateFolderItemVM : ViewModelBase, ITemplateFolderItemVM, IComparable
    {
        private readonly ISetupConfigurator configurator;
        public TemplateFolderItemVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            ParentB = configurator.Create<ITemplateFolderItemVM>();
            BelongsToTreeViewB = configurator.Create<ITemplateFolderTreeVM>();

            IsSelectedB = configurator.Create<bool>();
            // The After handler runs after the value is set; FireIsSelectedEvent raises the event
            // only when the new value is true.
            IsSelectedB.After = o => FireIsSelectedEvent();
            
            IsExpandedB = configurator.Create<bool>();
            // Expansion cascades upward: setting true on a deep node sets its parent's flag, whose
            // own After handler does the same for the grandparent, up to the root. Collapsing is
            // not passed on.
            IsExpandedB.After = o => ExpandParent();
        }

        #region Public Fields

        public IBoundProperty<ITemplateFolderTreeVM> BelongsToTreeViewB
        {
            get;
            set;
        }

        public IBoundProperty<ITemplateFolderItemVM> ParentB
        {
            get;
            set;
        }

        private void FireIsSelectedEvent()
        {
            if (!IsSelectedB.Value)
            {
                return;
            }

            if (NodeIsSelectedEvent != null)
            {
                NodeIsSelectedEvent(this, EventArgs.Empty);
            }
        }

        private void ExpandParent()
        {
            if (IsExpandedB.Value && ParentB.Value != null)
            {
                ParentB.Value.IsExpandedB.Value = true;
            }
        }

        /// <summary>
        /// Items hands out the same collection object that ChildItems holds.
        /// </summary>
        public ObservableCollection<ITemplateFolderItemVM> Items
        {
            get
            {
                return ChildItems;
            }
        }

        public IBoundProperty<bool> IsExpandedB { get; set; }
        public ICommand AddFolderCommand { get; set; }
        public ICommand DeleteFolderCommand { get; set; }
        public ICommand RenameFolderCommand { get; set; }

        private ObservableCollection<ITemplateFolderItemVM> childItems = new ObservableCollection<ITemplateFolderItemVM>();
        public ObservableCollection<ITemplateFolderItemVM> ChildItems
        {
            get
            {
                return childItems;
            }

            set
            {
                childItems = value;
                RaisePropertyChanged("ChildItems");
            }
        }
        #endregion

        #region Public Method

        public bool IsValidFolderName(string textToCheck)
        {
            return true;
        }

        /// <summary>
        /// The parent is assigned before the path is computed because GetPathString walks ParentB.
        /// </summary>
        public void SetDirAndParent(FolderTemplateNode node, ITemplateFolderItemVM parentItem, ObservableCollection<FolderTemplateNode> documentNodesList)
        {
            this.documentNodesList = documentNodesList;

            FolderTemplateNodeObject = node;
            ParentB.Value = parentItem;

            if (FolderTemplateNodeObject != null)
            {
                // Only this node's stored path is written here; descendants keep their old paths
                // until RefreshPath runs on them.
                FolderTemplateNodeObject.Path = GetPathString();
            }
        }

        public string Path
        {
            get
            {
                return GetPathString();
            }
        }

        #endregion

        #region Fields

        private ObservableCollection<FolderTemplateNode> documentNodesList;

        private string nodeName;
        /// <summary>
        /// With a wrapped node present, the getter returns that node's name, so the local field
        /// matters only when there is no wrapped node.
        /// </summary>
        public string NodeName
        {
            get
            {
                if (FolderTemplateNodeObject != null)
                {
                    return FolderTemplateNodeObject.NodeName;
                }

                return nodeName;
            }
            
            set
            {
                nodeName = value;

                if (FolderTemplateNodeObject != null)
                {
                    FolderTemplateNodeObject.NodeName = nodeName;
                }
                RaisePropertyChanged("NodeName");
            }
        }

        public string Icon
        {
            get
            {
                // The icon depends only on IsSystemDefined; the second argument is always the
                // opposite of the first.
                return DocumentFolderIconService.GetIcon(IsSystemDefined, !IsSystemDefined, false);
            }
        }

        public IBoundProperty<bool> IsSelectedB { get; set; }

        private bool isSystemDefined;
        public bool IsSystemDefined
        {
            get
            {
                return isSystemDefined;
            }

            set
            {
                isSystemDefined = value;
                RaisePropertyChanged("IsSystemDefined");
            }
        }

        #endregion

        #region Public Method

        public bool DeleteFolderCommandCanExecute(object parameter)
        {
            return CommonCanExecute(parameter);
        }

        /// <summary>
        /// Builds a backslash-separated path from this node upwards, stopping at the first ancestor
        /// marked ExcludeFromPathString; e.g. "Letters" under "Legal" under an excluded root gives
        /// "Legal\Letters". The excluded root's own path is empty: folders added under it go directly
        /// under the client's (or year's) folder.
        /// </summary>
        public string GetPathString()
        {
            // A node that is itself excluded starts from an empty string, so a non-excluded parent
            // chain above it gives a trailing separator, e.g. excluded "X" under "A" gives "A\".
            var pathString = ExcludeFromPathString ? string.Empty : NodeName;

            for (var n = ParentB.Value; n != null && !n.ExcludeFromPathString; n = n.ParentB.Value)
            {
                pathString = string.Format("{0}\\{1}", n.NodeName, pathString);
            }

            return pathString;
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Returns true only when the parameter is a folder item and this node has a parent, so the
        /// root node never qualifies.
        /// </summary>
        private bool CommonCanExecute(object parameter)
        {
            var folder = parameter as ITemplateFolderItemVM;

            if (folder != null && ParentB.Value != null)
            {
                return true;
            }

            return false;
        }

        private bool IsNotDuplicate(string stringToCheckForDuplicate)
        {
            var childDuplicatesCount = ParentB.Value.ChildItems.Count(x => x.NodeName.Equals(stringToCheckForDuplicate, StringComparison.InvariantCultureIgnoreCase));
            return childDuplicatesCount == 0;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Null or non-folder objects return -1, which places this node before them. Folder items
        /// compare by NodeName with string.CompareTo, which is culture-sensitive; e.g. "Archive"
        /// against "Letters" gives a negative value.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
            {
                return -1;
            }

            var folder = obj as ITemplateFolderItemVM;

            if (folder != null)
            {
                return NodeName.CompareTo(folder.NodeName);
            }
            return -1;
        }
        #endregion

        #region Public Event

        public event EventHandler<EventArgs> NodeIsSelectedEvent;
        #endregion

        #region Public Method

        public void Set(string folderName, ITemplateFolderItemVM parentOfFolder)
        {
            // Expansion is set before the parent is assigned, so the ExpandParent cascade reaches
            // whatever ParentB held beforehand, not parentOfFolder.
            IsExpandedB.Value = true;

            if (IsValidFolderName(folderName))
            {
                NodeName = folderName;
                ParentB.Value = parentOfFolder;
            }
            else
            {
                throw new Exception(String.Format("{0} {1}", Properties.ResourcesAdministrator.Invalid_Name, nodeName));
            }
        }

        private FolderTemplateNode folderTemplateNodeObject;
        /// <summary>
        /// Assigning this raises no change notification and does not recompute the node's path.
        /// </summary>
        public FolderTemplateNode FolderTemplateNodeObject
        {
            get
            {
                return folderTemplateNodeObject;
            }

            set
            {
                folderTemplateNodeObject = value;
            }
        }

        /// <summary>
        /// When true, GetPathString stops its upward walk here and leaves this node's name out of
        /// any path.
        /// </summary>
        public bool ExcludeFromPathString { get; set; }

        /// <summary>
        /// Runs depth-first over the whole subtree. Each node recomputes its full path by walking
        /// upward, so renaming "Legal" to "Law" and calling this on it turns "Legal\Letters" into
        /// "Law\Letters".
        /// </summary>
        public void RefreshPath()
        {
            var newPath = GetPathString();
            if (FolderTemplateNodeObject != null)
            {
                FolderTemplateNodeObject.Path = newPath;
            }

            foreach (var childItem in ChildItems)
            {
                childItem.RefreshPath();
            }
        }
        #endregion
    }
}
