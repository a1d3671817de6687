/*
 * Names GetDisplayName and GetDisplayNameWithParameterName as constants; one name covers all three
 * overloads of each.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Metadata
{
  public static class IGetCommandTypeDisplayNameServiceMetadata
  {
    #region Constants

    public const string GetDisplayName = "GetDisplayName";
    public const string GetDisplayNameWithParameterName = "GetDisplayNameWithParameterName";
    #endregion
  }
}
