/*
 * Defines one name constant and a PropertyPath getter that wraps it, allocating a new path on each
 * read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Impl.Metadata
{
    public static class NjReferenceComboEditorVMMetadata
    {
        public const string SourceTypeB = "SourceTypeB";
        public static PropertyPath SourceTypeBPath => new PropertyPath(SourceTypeB);
    }
}
