namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>The reference lists a reference combo box can show.</summary>
    public enum ComboBoxType
    {
        ComboBoxRespite,
        ComboBoxCategory,
        ComboBoxAdministrator,
        ComboBoxFiscalYear,
        ActivityStatus,
        ActivityPriority
    }
}
