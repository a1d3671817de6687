/*
 * Holds string constants whose values equal their own identifiers, and wraps the capitalized ones
 * in WPF PropertyPath objects; the lowercase ones get no path.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl.Metadata {
    public static class CheckPointInstanceActiveEventMetadata {
        public const string checkPoint = "checkPoint";
        public static PropertyPath CheckPointPath {
            // CheckPoint is declared below, which C# allows for constants, and each read returns a
            // new PropertyPath.
            get { return new PropertyPath(CheckPoint); }
        }
        public const string CheckPoint = "CheckPoint";
        public const string isActive = "isActive";
        public static PropertyPath IsActivePath {
            get { return new PropertyPath(IsActive); }
        }
        public const string IsActive = "IsActive";
    }
}
