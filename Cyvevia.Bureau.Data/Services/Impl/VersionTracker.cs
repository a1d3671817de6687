namespace Cyvevia.Bureau.Data.Services.Impl
{
    public class VersionTracker : IVersionTracker
    {
        /// <summary>
        /// The model version of the entities in this assembly; the database's newest VersionEntries
        /// row must carry the same.
        /// </summary>
        public const string ModelVersion = "1.0";

        public string CurrentModelVersionInCode => ModelVersion;
    }
}
