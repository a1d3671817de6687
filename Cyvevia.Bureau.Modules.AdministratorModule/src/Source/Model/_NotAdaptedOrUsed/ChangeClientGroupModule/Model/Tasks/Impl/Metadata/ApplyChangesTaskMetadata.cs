/*
 * Lists member names of a task as string constants, and for the two validity members also offers
 * PropertyPath wrappers that are rebuilt on each read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks.Impl.Metadata
{
    public static class ApplyChangesTaskMetadata
    {
        public const string container = "container";
        public const string clients = "clients";
        public const string editors = "editors";
        public const string setupPerformed = "setupPerformed";
        public const string ValidEditors = "ValidEditors";
        public const string ValidClients = "ValidClients";
        public const string Setup = "Setup";
        public const string ResetStatus = "ResetStatus";
        public const string Handle = "Handle";
        /// <summary>
        /// Each read returns a new PropertyPath whose path text is ValidEditors, so instances are
        /// never shared.
        /// </summary>
        public static PropertyPath ValidEditorsPath => new PropertyPath(ValidEditors);
        public static PropertyPath ValidClientsPath => new PropertyPath(ValidClients);
    }
}
