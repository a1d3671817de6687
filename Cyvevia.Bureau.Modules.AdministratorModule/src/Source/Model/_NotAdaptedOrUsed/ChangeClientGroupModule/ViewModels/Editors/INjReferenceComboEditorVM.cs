/*
 * Extends the person editor view model with a get-only bound ComboBoxType source type.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors
{
    public interface INjReferenceComboEditorVM : IPersonEditorVM
    {
        IBoundProperty<ComboBoxType> SourceTypeB { get; }
    }
}
