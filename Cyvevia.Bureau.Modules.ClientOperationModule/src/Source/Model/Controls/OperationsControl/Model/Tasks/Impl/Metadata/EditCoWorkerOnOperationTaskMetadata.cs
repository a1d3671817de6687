/*
 * Lists the configurator and entityFactory field names and the Do method name of
 * EditCoWorkerOnOperationTask, each as a string equal to its name.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Model.Tasks.Impl.Metadata
{
  public static class EditCoWorkerOnOperationTaskMetadata
  {
    #region Constants

    public const string configurator = "configurator";
    public const string entityFactory = "entityFactory";
    public const string Do = "Do";

    #endregion
  }
}
