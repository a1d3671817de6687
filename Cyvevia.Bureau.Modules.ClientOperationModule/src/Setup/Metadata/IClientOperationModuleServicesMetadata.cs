/*
 * Gives the interface's only method name, ReturnDefaultAdminOperationsView, as a constant equal to
 * that name.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Setup.Metadata
{
  public static class IClientOperationModuleServicesMetadata
  {
    public const string ReturnDefaultAdminOperationsView = "ReturnDefaultAdminOperationsView";
  }
}
