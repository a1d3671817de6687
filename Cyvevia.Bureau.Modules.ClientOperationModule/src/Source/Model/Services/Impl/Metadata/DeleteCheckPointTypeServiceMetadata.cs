/*
 * Holds the DeleteCheckPointType method name as a constant equal to that name.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Impl.Metadata
{
  public static class DeleteCheckPointTypeServiceMetadata
  {
    #region Constants

    public const string DeleteCheckPointType = "DeleteCheckPointType";
    #endregion
  }
}
