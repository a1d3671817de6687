namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>The part of the system a logged change comes from: the document service.</summary>
    public enum SystemPartTypeEnum
    {
        DocService
    }
}
