/*
 * Provides UsedEditorsB and Refresh as constants, with a PropertyPath getter for UsedEditorsB
 * only, rebuilt on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Metadata
{
    public static class IEditorManagerVMMetadata
    {
        public const string UsedEditorsB = "UsedEditorsB";
        public const string Refresh = "Refresh";
        public static PropertyPath UsedEditorsBPath => new PropertyPath(UsedEditorsB);
    }
}
