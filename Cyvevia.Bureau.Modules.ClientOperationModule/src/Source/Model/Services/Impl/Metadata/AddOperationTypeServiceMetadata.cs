/*
 * Names the configurator field and the AddOperationType method as constants equal to their names.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Impl.Metadata
{
  public static class AddOperationTypeServiceMetadata
  {
    #region Constants

    public const string configurator = "configurator";
    public const string AddOperationType = "AddOperationType";
    #endregion
  }
}
