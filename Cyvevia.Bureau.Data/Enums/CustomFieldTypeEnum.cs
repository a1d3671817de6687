namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>The kind of a custom field (CustomFieldDefinition.CustomFieldTypeFk).</summary>
    public enum CustomFieldTypeEnum
    {
        Text = 1,
        Number = 2,
        Date = 3,
        CheckBox = 4,
        List = 5
    }
}
