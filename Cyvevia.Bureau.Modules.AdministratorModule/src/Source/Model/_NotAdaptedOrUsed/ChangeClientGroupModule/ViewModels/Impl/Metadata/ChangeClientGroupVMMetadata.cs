/*
 * Gathers the member names of one view model as string constants: four lower-case names, nine
 * B-suffixed names, three command names and nine further names. Only the B-suffixed and command
 * names also get PropertyPath getters, twelve in all, and each getter builds a new path on each
 * read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Impl.Metadata
{
    public static class ChangeClientGroupVMMetadata
    {
        public const string applyChangesTask = "applyChangesTask";
        public const string bw = "bw";
        public const string openDialogTask = "openDialogTask";
        /// <summary>
        /// canRun and CanRun differ only in case; C# string equality is ordinal, so they are
        /// distinct values and must not be swapped.
        /// </summary>
        public const string canRun = "canRun";
        public const string ItemsB = "ItemsB";
        public const string SplitterVMB = "SplitterVMB";
        public const string ClientsB = "ClientsB";
        public const string EditorManagerVMB = "EditorManagerVMB";
        public const string RunButtonTextB = "RunButtonTextB";
        public const string ClientToUpdateCountB = "ClientToUpdateCountB";
        public const string CurrentClientIndexB = "CurrentClientIndexB";
        public const string IgnoreCountB = "IgnoreCountB";
        public const string ErrorCountB = "ErrorCountB";
        /// <summary>
        /// Each command name has a shorter partner among the later constants, for example
        /// RunCommand and Run, and only the command form has a path.
        /// </summary>
        public const string RunCommand = "RunCommand";
        public const string TestRunCommand = "TestRunCommand";
        public const string CancelCommand = "CancelCommand";
        public const string ShowDialog = "ShowDialog";
        public const string Close = "Close";
        public const string CanRun = "CanRun";
        public const string TestRun = "TestRun";
        public const string Run = "Run";
        public const string Cancel = "Cancel";
        public const string BwDoWork = "BwDoWork";
        public const string ResetCounters = "ResetCounters";
        public const string BwRunWorkerCompleted = "BwRunWorkerCompleted";
        /// <summary>
        /// ItemsBPath, for example, returns a fresh PropertyPath over the text ItemsB, so comparing
        /// two reads by reference gives false.
        /// </summary>
        public static PropertyPath ItemsBPath => new PropertyPath(ItemsB);
        public static PropertyPath SplitterVMBPath => new PropertyPath(SplitterVMB);
        public static PropertyPath ClientsBPath => new PropertyPath(ClientsB);
        public static PropertyPath EditorManagerVMBPath => new PropertyPath(EditorManagerVMB);
        public static PropertyPath RunButtonTextBPath => new PropertyPath(RunButtonTextB);
        public static PropertyPath ClientToUpdateCountBPath => new PropertyPath(ClientToUpdateCountB);
        public static PropertyPath CurrentClientIndexBPath => new PropertyPath(CurrentClientIndexB);
        public static PropertyPath IgnoreCountBPath => new PropertyPath(IgnoreCountB);
        public static PropertyPath ErrorCountBPath => new PropertyPath(ErrorCountB);
        public static PropertyPath RunCommandPath => new PropertyPath(RunCommand);
        public static PropertyPath TestRunCommandPath => new PropertyPath(TestRunCommand);
        public static PropertyPath CancelCommandPath => new PropertyPath(CancelCommand);
    }
}
