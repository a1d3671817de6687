/*
 * Holds the interface method name Do as a same-named constant.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks.Metadata
{
  public static class IGetUnselectablesTaskMetadata
  {
    #region Constants
    public const string Do = "Do";

    #endregion

  }
}
