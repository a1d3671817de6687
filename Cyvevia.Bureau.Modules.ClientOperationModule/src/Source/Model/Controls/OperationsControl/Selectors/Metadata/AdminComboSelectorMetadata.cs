/*
 * Names three fields (adminCombo, adminTemplateControl and nullableAdminCombo) and the
 * SelectTemplate method of AdminComboSelector, each value equal to its name.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.Selectors.Metadata
{
  public static class AdminComboSelectorMetadata
  {
    #region Constants

    public const string adminCombo = "adminCombo"; 
    public const string adminTemplateControl = "adminTemplateControl";
    public const string nullableAdminCombo = "nullableAdminCombo";

    public const string SelectTemplate = "SelectTemplate";

    #endregion
  }
}
