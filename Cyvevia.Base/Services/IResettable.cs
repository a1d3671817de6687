namespace Cyvevia.Base.Services
{
    /// <summary>A screen the host can bring back to its starting state.</summary>
    public interface IResettable
    {
        void Reset();
    }
}
