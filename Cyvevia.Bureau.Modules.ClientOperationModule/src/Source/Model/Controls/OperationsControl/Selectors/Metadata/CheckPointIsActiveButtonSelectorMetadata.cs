/*
 * Names the two view fields and the SelectTemplate method of CheckPointIsActiveButtonSelector as
 * constants, each whose value equals its own name.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Selectors.Metadata
{
  public static class CheckPointIsActiveButtonSelectorMetadata
  {
    #region Constants

    public const string checkPointIsActiveEditButtonView = "checkPointIsActiveEditButtonView";
    public const string checkPointIsActiveButtonPlaceholderView = "checkPointIsActiveButtonPlaceholderView";
    public const string SelectTemplate = "SelectTemplate";

    #endregion
  }
}
