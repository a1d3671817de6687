/*
 * Declares the same eleven names, with equal text, as SelectedClientVMMetadata, and the same seven
 * PropertyPath getters for the B-suffixed names; each getter creates a new path on every access.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Metadata
{
    public static class ISelectedClientVMMetadata
    {
        public const string LastUpdatedB = "LastUpdatedB";
        public const string CommentB = "CommentB";
        public const string IsSelectedB = "IsSelectedB";
        public const string ClientIdB = "ClientIdB";
        public const string NameB = "NameB";
        public const string StatusB = "StatusB";
        public const string EmailB = "EmailB";
        /// <summary>
        /// The four TagAs constants appear only as strings; no getter below wraps them.
        /// </summary>
        public const string TagAsSucceeded = "TagAsSucceeded";
        public const string TagAsFailed = "TagAsFailed";
        public const string TagAsPending = "TagAsPending";
        public const string TagAsIgnored = "TagAsIgnored";
        /// <summary>
        /// Because paths are rebuilt on each read, a caller that needs one instance repeatedly
        /// should keep the first result.
        /// </summary>
        public static PropertyPath LastUpdatedBPath => new PropertyPath(LastUpdatedB);
        public static PropertyPath CommentBPath => new PropertyPath(CommentB);
        public static PropertyPath IsSelectedBPath => new PropertyPath(IsSelectedB);
        public static PropertyPath ClientIdBPath => new PropertyPath(ClientIdB);
        public static PropertyPath NameBPath => new PropertyPath(NameB);
        public static PropertyPath StatusBPath => new PropertyPath(StatusB);
        public static PropertyPath EmailBPath => new PropertyPath(EmailB);
    }
}
