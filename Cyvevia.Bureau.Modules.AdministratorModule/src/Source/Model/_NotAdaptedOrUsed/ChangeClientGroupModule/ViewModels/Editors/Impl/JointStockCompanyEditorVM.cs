/*
 * Restricts the inherited person editor so that its action runs only for persons whose person type
 * is AnonymousCompany; for any other person, Decorate returns without touching it.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors.Impl
{
    class JointStockCompanyEditorVM : PersonEditorVM, IJointStockCompanyEditorVM
    {
        public override void Decorate(Person person, bool isTestRun)
        {
            if (person.PersonTypeEnum != PersonTypeEnum.AnonymousCompany)
            {
                return;
            }

            base.Decorate(person, isTestRun);
        }
    }
}
