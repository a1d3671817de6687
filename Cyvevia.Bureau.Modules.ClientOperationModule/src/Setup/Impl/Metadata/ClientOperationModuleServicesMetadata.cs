/*
 * Names the container field, the default admin operation types view and view model, two
 * view-related methods and GetAuthorizations, each as a string equal to its name.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Setup.Impl.Metadata
{
  public static class ClientOperationModuleServicesMetadata
  {
    public const string container = "container";
    public const string defaultAdminOperationTypesViewModel = "defaultAdminOperationTypesViewModel";
    public const string defaultAdminOperationTypesView = "defaultAdminOperationTypesView";
    public const string ReturnDefaultAdminOperationsView = "ReturnDefaultAdminOperationsView";
    public const string EnsureDefaultAdminOperationsIsInitiated = "EnsureDefaultAdminOperationsIsInitiated";

    public const string GetAuthorizations = "GetAuthorizations";
  }
}
