/*
 * Declares six name constants and PropertyPath getters for IsCheckedB, TextB and Parent, each
 * created afresh on access.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Metadata
{
    public static class IEditorVMMetadata
    {
        public const string IsCheckedB = "IsCheckedB";
        public const string TextB = "TextB";
        public const string Parent = "Parent";
        /// <summary>
        /// Reset, Decorate and SetIdle have no path getter; their text matches the same constants
        /// in EditorVMMetadata.
        /// </summary>
        public const string Reset = "Reset";
        public const string Decorate = "Decorate";
        public const string SetIdle = "SetIdle";
        public static PropertyPath IsCheckedBPath => new PropertyPath(IsCheckedB);
        public static PropertyPath TextBPath => new PropertyPath(TextB);
        public static PropertyPath ParentPath => new PropertyPath(Parent);
    }
}
