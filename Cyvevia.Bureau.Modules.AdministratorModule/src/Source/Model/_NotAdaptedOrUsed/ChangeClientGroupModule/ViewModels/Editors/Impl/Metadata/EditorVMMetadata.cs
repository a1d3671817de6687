/*
 * Holds eight name constants; five of them, SetIdleCommand, the three B-suffixed names and Parent,
 * also get PropertyPath wrappers built anew on each access.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Impl.Metadata
{
    public static class EditorVMMetadata
    {
        public const string SetIdleCommand = "SetIdleCommand";
        public const string NewValueB = "NewValueB";
        public const string IsCheckedB = "IsCheckedB";
        public const string TextB = "TextB";
        public const string Parent = "Parent";
        /// <summary>
        /// Reset, Decorate and SetIdle appear only as strings, with no PropertyPath getter.
        /// </summary>
        public const string Reset = "Reset";
        public const string Decorate = "Decorate";
        public const string SetIdle = "SetIdle";
        public static PropertyPath SetIdleCommandPath => new PropertyPath(SetIdleCommand);
        public static PropertyPath NewValueBPath => new PropertyPath(NewValueB);
        public static PropertyPath IsCheckedBPath => new PropertyPath(IsCheckedB);
        /// <summary>
        /// Compared with IEditorVMMetadata, this class adds SetIdleCommand and NewValueB; the names
        /// the two classes share carry equal text.
        /// </summary>
        public static PropertyPath TextBPath => new PropertyPath(TextB);
        public static PropertyPath ParentPath => new PropertyPath(Parent);
    }
}
