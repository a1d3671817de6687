/*
 * Names the interface's two methods, AddCheckPointType and AddCheckPointTypeToPerson, as
 * constants, each equal to its name.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Metadata
{
  public static class IAddCheckPointTypeServiceMetadata
  {
    #region Constants

    public const string AddCheckPointType = "AddCheckPointType";
    public const string AddCheckPointTypeToPerson = "AddCheckPointTypeToPerson";

    #endregion
  }
}
