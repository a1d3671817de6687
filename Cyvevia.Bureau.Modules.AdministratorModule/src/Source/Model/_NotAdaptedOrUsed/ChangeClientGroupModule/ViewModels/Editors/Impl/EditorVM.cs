/*
 * Base class for field editors, giving each a checked flag, a display text, a new value and a
 * command that takes the editor out of its Parent collection. Subclasses supply Decorate and may
 * extend Reset.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Impl
{
    abstract class EditorVM : ViewModelBase, IEditorVM
    {
        public ICommand SetIdleCommand { get; private set; }
        public IBoundProperty<object> NewValueB { get; private set; }

        public IBoundProperty<bool> IsCheckedB { get; private set; }

        public IBoundProperty<string> TextB { get; private set; }

        /// <summary>
        /// Must be set before SetIdle runs, since SetIdle dereferences it without a null check.
        /// </summary>
        public ICollection<IEditorVM> Parent { get; set; }

        public virtual void Reset()
        {
            // Returns the editor to its constructed state: checked and with no new value.
            IsCheckedB.Value = true;
            NewValueB.Value = null;
        }

        /// <summary>
        /// Does nothing if the editor is not in Parent; when Parent is the used list, removal lets
        /// that list's owner move the editor to idle.
        /// </summary>
        public void SetIdle()
        {
            if (!Parent.Contains(this))
            {
                return;
            }

            Parent.Remove(this);
        }

        public abstract void Decorate(Person person, bool isTestRun);

        public EditorVM()
        {
            ISetupConfigurator setup = BinderFactory.CreateBasicConfigurator();

            SetIdleCommand = setup.CreateCommand(SetIdle);

            // The checked flag starts as true, the same value Reset restores.
            IsCheckedB = setup.Create(true);
            TextB = setup.Create<string>();
            NewValueB = setup.Create<object>();
        }
    }
}
