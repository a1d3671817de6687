/*
 * Extends the editor view model with a settable EditorType and a settable Action delegate taking a
 * Person and an object, so the applied step can be swapped at run time.
 */
using System;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Enums;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors
{
    public interface IPersonEditorVM : IEditorVM
    {
        Action<Person, object> Action { get; set; }
        PersonEditorType EditorType { get; set; }
    }
}
