/*
 * Holds the interface's method name Do as a constant whose value is that same word.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Model.Tasks.Metadata
{
  public static class IEditCoWorkerOnOperationTaskMetadata
  {

    #region Constants

    public const string Do = "Do";

 
    #endregion

  }
}
