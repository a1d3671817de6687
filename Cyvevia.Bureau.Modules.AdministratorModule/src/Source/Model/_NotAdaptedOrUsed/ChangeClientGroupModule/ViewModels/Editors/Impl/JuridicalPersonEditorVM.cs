/*
 * Restricts the inherited person editor so that its action runs only for persons whose main client
 * type is LegalEntity; for every other person, Decorate returns without calling the base.
 */
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Impl
{
    class JuridicalPersonEditorVM : PersonEditorVM, IJuridicalPersonEditorVM
    {
        public override void Decorate(Person person, bool isTestRun)
        {
            if (person.ClientMainTypeEnum != ClientMainTypeEnum.LegalEntity)
            {
                return;
            }

            base.Decorate(person, isTestRun);
        }
    }
}
