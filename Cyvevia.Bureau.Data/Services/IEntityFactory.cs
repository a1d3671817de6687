namespace Cyvevia.Bureau.Data.Services
{
    /// <summary>Creates new, not yet added entities.</summary>
    public interface IEntityFactory
    {
        T Create<T>() where T : class, new();
    }
}
