/*
 * Names the interface's DeleteOperationType and PersonHasOperationType methods as constants, each
 * equal to its name.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Metadata
{
  public static class IDeleteOperationTypeServiceMetadata
  {
    #region Constants

    public const string DeleteOperationType = "DeleteOperationType";
    public const string PersonHasOperationType = "PersonHasOperationType";
    #endregion
  }
}
