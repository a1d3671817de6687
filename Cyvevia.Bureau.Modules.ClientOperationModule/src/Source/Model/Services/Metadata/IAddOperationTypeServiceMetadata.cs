/*
 * Holds the interface's AddOperationType method name as a constant equal to itself.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Metadata
{
  public static class IAddOperationTypeServiceMetadata
  {
    #region Constants

    public const string AddOperationType = "AddOperationType";
    #endregion
  }
}
