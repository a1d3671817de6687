/*
 * Holds the interface's DeleteCheckPointType method name as a constant equal to that name.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Metadata
{
  public static class IDeleteCheckPointTypeServiceMetadata
  {
    #region Constants

    public const string DeleteCheckPointType = "DeleteCheckPointType";
    #endregion
  }
}
