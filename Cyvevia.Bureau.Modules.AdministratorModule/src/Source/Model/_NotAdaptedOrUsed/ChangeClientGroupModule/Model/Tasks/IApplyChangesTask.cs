/*
 * Defines applying changes to selected clients. Setup takes all the client view models and the
 * editors, ResetStatus takes nothing, and Handle takes one client and a test-run flag. Handle
 * receives no editors itself.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks
{
    public interface IApplyChangesTask
    {
        void Setup(IEnumerable<ISelectedClientVM> clientVMs, IEnumerable<IEditorVM> editors);
        void ResetStatus();
        void Handle(ISelectedClientVM clientVM, bool isTestRun);
    }
}
