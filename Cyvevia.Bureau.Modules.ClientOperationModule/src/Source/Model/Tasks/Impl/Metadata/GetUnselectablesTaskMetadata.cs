/*
 * Names Do and NullBasedModifier as constants whose values equal their names.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks.Impl.Metadata
{
  public static class GetUnselectablesTaskMetadata
  {
    #region Constants

    public const string Do = "Do";
    public const string NullBasedModifier = "NullBasedModifier";
    #endregion
  }
}
