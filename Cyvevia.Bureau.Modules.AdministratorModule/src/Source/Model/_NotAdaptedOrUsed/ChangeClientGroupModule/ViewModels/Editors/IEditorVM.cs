/*
 * Defines the common editor view model. It has get-only bound checked and text values and a
 * settable Parent collection of editors. Its methods are Reset, SetIdle, and Decorate, which
 * receives a Person and a test-run flag.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors
{
    public interface IEditorVM
    {
        IBoundProperty<bool> IsCheckedB { get; }
        IBoundProperty<string> TextB { get; }

        ICollection<IEditorVM> Parent { get; set; }
        void Reset();

        void Decorate(Person person, bool isTestRun);
        void SetIdle();
    }
}
