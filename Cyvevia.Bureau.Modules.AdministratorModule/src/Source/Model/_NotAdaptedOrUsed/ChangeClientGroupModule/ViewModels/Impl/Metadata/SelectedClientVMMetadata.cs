/*
 * Lists eleven member names as constants; the seven B-suffixed ones also get PropertyPath getters,
 * while the four TagAs names stay plain strings. Every getter allocates a new path on each read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Impl.Metadata
{
    public static class SelectedClientVMMetadata
    {
        public const string LastUpdatedB = "LastUpdatedB";
        public const string CommentB = "CommentB";
        public const string IsSelectedB = "IsSelectedB";
        public const string ClientIdB = "ClientIdB";
        public const string NameB = "NameB";
        public const string StatusB = "StatusB";
        public const string EmailB = "EmailB";
        /// <summary>
        /// These four names share the TagAs prefix and none has a PropertyPath; the strings equal
        /// those in ISelectedClientVMMetadata.
        /// </summary>
        public const string TagAsSucceeded = "TagAsSucceeded";
        public const string TagAsFailed = "TagAsFailed";
        public const string TagAsPending = "TagAsPending";
        public const string TagAsIgnored = "TagAsIgnored";
        /// <summary>
        /// LastUpdatedBPath, for instance, yields a path with the text LastUpdatedB.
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
