/*
 * Declares the module's service contract: IAuthorizationCapable plus one method that returns the
 * default admin operations view as an untyped object.
 */
using Cyvevia.Bureau.Base.Services.Authorization;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Setup
{
  public interface IClientOperationModuleServices : IAuthorizationCapable
  {
    #region Methods


    object ReturnDefaultAdminOperationsView();

    #endregion
  }
}
