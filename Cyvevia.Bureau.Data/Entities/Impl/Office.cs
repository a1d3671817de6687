/*
 * An office row with a GUID string, a name and a headquarters flag. It has optional links to a
 * Region and to BureauInformation, each a nullable key paired with its navigation property.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl
{
    public class Office
    {
        public int Id { get; set; }

        public string GuidIdentifier { get; set; }

        public string Name { get; set; }

        public bool IsHeadquartered { get; set; }

        public int? RegionFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("RegionFk")]
        public virtual Region Region { get; set; }

        public int? BureauInformationFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("BureauInformationFk")]
        public virtual BureauInformation BureauInformation { get; set; }
    }
}
