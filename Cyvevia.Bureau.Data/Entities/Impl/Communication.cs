/*
 * Holds one communication row for Entity Framework along with three collections: attached
 * documents, the people on it, and its tags. The constructor fills each collection with an empty
 * HashSet, so code can add items to a new communication without checking for null.
 */
using System;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A communication (e-mail, letter, call) with a person. Person is the one it was registered
    /// on; the people on it (to, from) are in CommunicationPerson.
    /// </summary>
    public class Communication
    {
        public Communication()
        {
            Documents_Communications = new HashSet<Documents_Communication>();
            CommunicationPerson = new HashSet<CommunicationPerson>();
            ItemTags = new HashSet<ItemTag>();
        }

        public int Id { get; set; }

        public int? PersonFk { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PersonFk")]
        public virtual Person Person { get; set; }

        public int? AdministratorFk { get; set; }

        public DateTime? Date { get; set; }

        public DateTime? UpdatedDate { get; set; }

        public string Title { get; set; }

        public string Text { get; set; }

        public bool? IsSent { get; set; }

        public int? CommunicationTypeFk { get; set; }

        /// <summary>
        /// The attribute names CommunicationFk as the foreign key column in the dependent table,
        /// because that table has no navigation back to Communication and the default column name
        /// would differ.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CommunicationFk")]
        public virtual ICollection<Documents_Communication> Documents_Communications { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CommunicationFk")]
        public virtual ICollection<CommunicationPerson> CommunicationPerson { get; set; }

        /// <summary>
        /// Mapped to the CommunicationItemTag join table in BureauDbContext.OnModelCreating.
        /// </summary>
        public virtual ICollection<ItemTag> ItemTags { get; set; }
    }
}
