/*
 * Defines constants whose values match their identifiers; the three ending in B also get a getter
 * that builds a new WPF PropertyPath on each read, and the rest are plain strings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl.Metadata {
    public static class NameDocumentTypeNameMetadata {
        public const string getCommandTypeDisplayNameService = "getCommandTypeDisplayNameService";
        public const string NameB = "NameB";
        public static PropertyPath NameBPath {
            get { return new PropertyPath(NameB); }
        }
        public const string DocumentTypeNameB = "DocumentTypeNameB";
        public static PropertyPath DocumentTypeNameBPath {
            get { return new PropertyPath(DocumentTypeNameB); }
        }
        public const string DisplayNameB = "DisplayNameB";
        public static PropertyPath DisplayNameBPath
        {
            get { return new PropertyPath(DisplayNameB); }
        }
        /// <summary>
        /// These three names, like getCommandTypeDisplayNameService, have no PropertyPath
        /// counterpart.
        /// </summary>
        public const string AfterSetDocumentTypeName = "AfterSetDocumentTypeName";
        public const string AfterSetName = "AfterSetName";
        public const string SetDisplayName = "SetDisplayName";
    }
}
