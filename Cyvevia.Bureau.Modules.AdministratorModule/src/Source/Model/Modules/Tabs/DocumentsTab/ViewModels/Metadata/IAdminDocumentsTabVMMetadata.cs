/*
 * Gives the two documents tab member names, DocumentFolderTreeViewVMB and DocumentManagerVMB, as
 * string constants together with a PropertyPath built from each on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels.Metadata
{
    public static class IAdminDocumentsTabVMMetadata
    {
        /// <summary>
        /// Being const, the text is compiled into the assemblies that read it, so a rename here
        /// needs them rebuilt.
        /// </summary>
        public const string DocumentFolderTreeViewVMB = "DocumentFolderTreeViewVMB";
        public static PropertyPath DocumentFolderTreeViewVMBPath
        {
            get
            {
                return new PropertyPath(DocumentFolderTreeViewVMB);
            }
        }

        public const string DocumentManagerVMB = "DocumentManagerVMB";
        public static PropertyPath DocumentManagerVMBPath
        {
            get
            {
                return new PropertyPath(DocumentManagerVMB);
            }
        }
    }
}
