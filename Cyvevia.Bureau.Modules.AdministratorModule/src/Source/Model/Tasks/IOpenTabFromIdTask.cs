/*
 * Defines opening a person by id against an administrator list grid view model. A person can be
 * opened either as an existing entry or as a new one, and each call returns an OperationResult.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks
{
    public interface IOpenTabFromIdTask
    {
        OperationResult Show(IAdminListUpperTabGridVM listVM, int personId);
        OperationResult ShowNew(IAdminListUpperTabGridVM listVM, int personId);
    }
}
