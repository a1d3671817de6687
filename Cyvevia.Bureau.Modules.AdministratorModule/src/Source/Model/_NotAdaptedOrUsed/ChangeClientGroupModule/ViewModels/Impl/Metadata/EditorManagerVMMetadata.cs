/*
 * Names one view model's members as constants: one lower-case name, eight names with PropertyPath
 * getters, and five further names without them. The getters cover IdleEditorsViewSource,
 * EditorToAddB, five commands and UsedEditorsB, and each builds a new path when read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Impl.Metadata
{
    public static class EditorManagerVMMetadata
    {
        public const string synchronizeFieldsTask = "synchronizeFieldsTask";
        public const string IdleEditorsViewSource = "IdleEditorsViewSource";
        public const string EditorToAddB = "EditorToAddB";
        public const string AddEditorCommand = "AddEditorCommand";
        public const string RefreshCommand = "RefreshCommand";
        public const string MakeAllIdleCommand = "MakeAllIdleCommand";
        public const string DeselectAllCommand = "DeselectAllCommand";
        public const string SelectAllCommand = "SelectAllCommand";
        public const string UsedEditorsB = "UsedEditorsB";
        /// <summary>
        /// Each of these five names is its command constant minus the Command suffix, for example
        /// SelectAllCommand and SelectAll; only the command form has a path.
        /// </summary>
        public const string Refresh = "Refresh";
        public const string SelectAll = "SelectAll";
        public const string DeselectAll = "DeselectAll";
        public const string MakeAllIdle = "MakeAllIdle";
        public const string AddEditor = "AddEditor";
        public static PropertyPath IdleEditorsViewSourcePath => new PropertyPath(IdleEditorsViewSource);
        public static PropertyPath EditorToAddBPath => new PropertyPath(EditorToAddB);
        public static PropertyPath AddEditorCommandPath => new PropertyPath(AddEditorCommand);
        public static PropertyPath RefreshCommandPath => new PropertyPath(RefreshCommand);
        public static PropertyPath MakeAllIdleCommandPath => new PropertyPath(MakeAllIdleCommand);
        public static PropertyPath DeselectAllCommandPath => new PropertyPath(DeselectAllCommand);
        public static PropertyPath SelectAllCommandPath => new PropertyPath(SelectAllCommand);
        /// <summary>
        /// UsedEditorsB and Refresh carry the same text as the constants in
        /// IEditorManagerVMMetadata.
        /// </summary>
        public static PropertyPath UsedEditorsBPath => new PropertyPath(UsedEditorsB);
    }
}
