namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>
    /// The kinds of person GUID that callers ask IExternalGuidService for. All three name the
    /// person itself, so they give the same GUID.
    /// </summary>
    public enum ExternalGuidTypeEnum
    {
        PersonInternalGuid,
        Administrator,
        Person
    }
}
