using System;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// One row per database upgrade; the newest by Updated holds the current model version.
    /// </summary>
    public class VersionEntry
    {
        public int Id { get; set; }

        public DateTime Updated { get; set; }

        public string ModelVersion { get; set; }
    }
}
