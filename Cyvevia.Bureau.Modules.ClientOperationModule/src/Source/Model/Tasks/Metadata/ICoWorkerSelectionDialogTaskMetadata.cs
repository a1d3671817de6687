/*
 * Holds the interface method name Do as a constant equal to it.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Tasks.Metadata
{
  public static class ICoWorkerSelectionDialogTaskMetadata
  {
    #region Constants

    public const string Do = "Do";


    #endregion
  }
}
