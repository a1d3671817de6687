namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model
{
    /// <summary>The operation assignment types as choices.</summary>
    public interface IOperationAssignmentTypeCache : ICachedItems
    {
    }
}
