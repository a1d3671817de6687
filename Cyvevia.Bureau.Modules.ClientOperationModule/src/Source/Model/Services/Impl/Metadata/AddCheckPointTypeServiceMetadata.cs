/*
 * Names the configurator and objectStateManagerService fields, a blockSize entry, and the
 * AddCheckPointType, AddCheckPointTypeToPerson and GetNewOrder methods of
 * AddCheckPointTypeService, each value equal to its name.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Impl.Metadata
{
  public static class AddCheckPointTypeServiceMetadata
  {
    #region Constants

    public const string configurator = "configurator";
    public const string objectStateManagerService = "objectStateManagerService";

    public const string AddCheckPointType = "AddCheckPointType";
    public const string blockSize = "blockSize";
    public const string AddCheckPointTypeToPerson = "AddCheckPointTypeToPerson";
    public const string GetNewOrder = "GetNewOrder";

    #endregion
  }
}
