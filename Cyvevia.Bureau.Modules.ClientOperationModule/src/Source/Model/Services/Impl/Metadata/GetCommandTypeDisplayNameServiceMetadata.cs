/*
 * Names the two display-name methods, GetDisplayName and GetDisplayNameWithParameterName, as
 * constants, each equal to its name.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Impl.Metadata
{
  public static class GetCommandTypeDisplayNameServiceMetadata
  {
    #region Constants

    public const string GetDisplayName = "GetDisplayName";
    public const string GetDisplayNameWithParameterName = "GetDisplayNameWithParameterName";
    #endregion
  }
}
