/*
 * A person editor that also exposes a bindable combo-box source type. That property is created
 * empty through the basic configurator, and Decorate is inherited unchanged from PersonEditorVM.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Impl
{
    class NjReferenceComboEditorVM : PersonEditorVM, INjReferenceComboEditorVM
    {
        public NjReferenceComboEditorVM()
        {
            var configurator = BinderFactory.CreateBasicConfigurator();
            SourceTypeB = configurator.Create<ComboBoxType>();
        }

        public IBoundProperty<ComboBoxType> SourceTypeB { get; private set; }
    }
}
