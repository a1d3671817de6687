using System.ComponentModel.DataAnnotations.Schema;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// Links an official (a contact person of a client, such as a board member) to the client.
    /// </summary>
    public class ClientOfficial
    {
        public int Id { get; set; }

        public int OfficialFk { get; set; }

        [ForeignKey("OfficialFk")]
        public virtual Person Official { get; set; }

        public int OfficialParentFk { get; set; }

        [ForeignKey("OfficialParentFk")]
        public virtual Person OfficialParent { get; set; }
    }
}
