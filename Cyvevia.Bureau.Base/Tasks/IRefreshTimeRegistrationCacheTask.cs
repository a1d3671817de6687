namespace Cyvevia.Bureau.Base.Tasks
{
    /// <summary>Reloads the cached data the time registration works with.</summary>
    public interface IRefreshTimeRegistrationCacheTask
    {
        void Do();
    }
}
