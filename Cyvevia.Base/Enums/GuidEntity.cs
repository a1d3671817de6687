namespace Cyvevia.Base.Enums
{
    /// <summary>
    /// Kinds of entity that carry a GUID of their own.
    /// </summary>
    public enum GuidEntity
    {
        Office,
        Operation,
        OperationType
    }
}
