/*
 * Names the configurator field and the Do method as constants, each equal to its name.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks.Impl.Metadata
{
  public static class CoWorkerSelectionDialogTaskMetadata
  {
    #region Constants

    public const string configurator = "configurator";

    public const string Do = "Do";


    #endregion
  }
}
