namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>Ids of the OperationAssignmentType rows the program knows by name.</summary>
    public enum OperationAssignmentType
    {
        Personell = 1
    }
}
