/*
 * Names the members of the documents tab view model as string constants whose values equal their
 * identifiers. It also wraps the two VMB members in WPF PropertyPath objects, so bindings built in
 * code can use them instead of repeating the literal names; each getter builds a new PropertyPath
 * from its constant on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels.Impl.Metadata
{
    public static class AdminDocumentsTabVMMetadata
    {
        #region Public Properties

        public const string configurator = "configurator";
        public const string appServices = "appServices";
        public const string documentFacade = "documentFacade";
        public const string documentFolderFacade = "documentFolderFacade";
        public const string DocumentManagerVMB = "DocumentManagerVMB";        

    public const string DocumentFolderTreeViewVMB = "DocumentFolderTreeViewVMB";
        
    public static System.Windows.PropertyPath DocumentManagerVMBPath { get { return new System.Windows.PropertyPath(DocumentManagerVMB); } }

    public static System.Windows.PropertyPath DocumentFolderTreeViewVMBPath { get { return new System.Windows.PropertyPath(DocumentFolderTreeViewVMB); } }

        

        #endregion
        
        #region Events Metadata

    /// <summary>
    /// Event and handler names sit in their own region and have no PropertyPath counterpart,
    /// because they are used as plain strings.
    /// </summary>
    public const string OnSubjectChanged = "OnSubjectChanged";
    public const string DocumentFolderTreeViewVM_TreeViewNodeIsSelectedChanged = "DocumentFolderTreeViewVM_TreeViewNodeIsSelectedChanged";
    
        #endregion
    }
}
