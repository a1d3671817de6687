/*
 * Carries the selected node and its folder path to handlers of a folder-tree selection. Only the
 * constructor sets them, so handlers cannot change them.
 */
using System;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.TreeView.Model
{
    /// <summary>The folder selected in a document folder tree.</summary>
    public class TreeViewIsSelectedEventArg : EventArgs
    {
        public TreeViewIsSelectedEventArg(DocumentNode documentNodeObj, string folderPath)
        {
            DocumentNodeObj = documentNodeObj;
            FolderPath = folderPath;
        }

        public DocumentNode DocumentNodeObj { get; private set; }

        public string FolderPath { get; private set; }
    }
}
