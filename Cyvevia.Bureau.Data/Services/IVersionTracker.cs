namespace Cyvevia.Bureau.Data.Services
{
    public interface IVersionTracker
    {
        /// <summary>
        /// The database model version this code is built for.
        /// </summary>
        string CurrentModelVersionInCode { get; }
    }
}
