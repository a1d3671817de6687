/*
 * Names five members of AssignmentRowViewModel as string constants, each equal to its identifier.
 * Each constant has a getter that returns a new PropertyPath built from it on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Metadata for AssignmentRowViewModel
    /// </summary>
    public static class AssignmentRowViewModelMetadata
    {
        #region Properties

        public static PropertyPath AdministratorsBPath { get { return new PropertyPath(AdministratorsB); } }
        /// <summary>
        /// AssigmentTypeNameB is spelled this way in both the identifier and the value, so any
        /// lookup by this string must use the same spelling.
        /// </summary>
        public static PropertyPath AssigmentTypeNameBPath { get { return new PropertyPath(AssigmentTypeNameB); } }
        public static PropertyPath SelectedAdminFkBPath { get { return new PropertyPath(SelectedAdminFkB); } }
        public static PropertyPath AssignmentObjectBPath { get { return new PropertyPath(AssignmentObjectB); } }
        public static PropertyPath OperationAssignmentTypeFkBPath { get { return new PropertyPath(OperationAssignmentTypeFkB); } }
        public const string AdministratorsB = "AdministratorsB";
        public const string AssigmentTypeNameB = "AssigmentTypeNameB";
        public const string SelectedAdminFkB = "SelectedAdminFkB";
        public const string AssignmentObjectB = "AssignmentObjectB";
        public const string OperationAssignmentTypeFkB = "OperationAssignmentTypeFkB";

        #endregion
    }
}
