namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums
{
    /// <summary>The outcome of opening a person from a list.</summary>
    public enum OperationResult
    {
        OK,
        SubjectDoesntExist
    }
}
