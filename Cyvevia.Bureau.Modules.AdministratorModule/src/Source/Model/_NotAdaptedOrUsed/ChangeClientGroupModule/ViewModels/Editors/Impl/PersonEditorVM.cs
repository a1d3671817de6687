/*
 * Base editor for person-level changes. Decorate passes the person and the editor's current new
 * value to the Action delegate, so the actual field update lives in whatever delegate was
 * assigned.
 */
using System;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Enums;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Impl
{
    class PersonEditorVM : EditorVM, IPersonEditorVM
    {
        public Action<Person, object> Action { get; set; }
        public PersonEditorType EditorType { get; set; }

        public override void Decorate(Person person, bool isTestRun)
        {
            // Action must be assigned before Decorate is called, otherwise invoking it throws. The
            // delegate receives the raw new value as an object.
            Action(person, NewValueB.Value);
        }
    }
}
