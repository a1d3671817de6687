/*
 * Builds each entity by calling its public parameterless constructor; nothing else is set.
 */
namespace Cyvevia.Bureau.Data.Services.Impl
{
    public class EntityFactory : IEntityFactory
    {
        public T Create<T>() where T : class, new()
        {
            return new T();
        }
    }
}
