/*
 * Restricts the inherited person editor so that its action runs only for persons whose main client
 * type is NaturalEntity; for any other person, Decorate returns early.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Impl
{
    class PhysicalPersonEditorVM : PersonEditorVM, IPhysicalPersonEditorVM
    {
        public override void Decorate(Person person, bool isTestRun)
        {
            if (person.ClientMainTypeEnum != ClientMainTypeEnum.NaturalEntity)
            {
                return;
            }

            base.Decorate(person, isTestRun);
        }
    }
}
