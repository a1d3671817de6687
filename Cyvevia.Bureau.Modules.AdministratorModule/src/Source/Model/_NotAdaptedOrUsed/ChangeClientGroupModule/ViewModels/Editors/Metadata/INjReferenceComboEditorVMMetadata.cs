/*
 * Supplies the SourceTypeB name as a constant and a PropertyPath built from it on every read,
 * matching NjReferenceComboEditorVMMetadata.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Metadata
{
    public static class INjReferenceComboEditorVMMetadata
    {
        public const string SourceTypeB = "SourceTypeB";
        public static PropertyPath SourceTypeBPath => new PropertyPath(SourceTypeB);
    }
}
