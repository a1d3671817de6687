using System;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>An activity (a logged piece of work or event) of an administrator.</summary>
    public class Activity
    {
        public int Id { get; set; }

        public int? AdministratorFk { get; set; }

        public int? ClientFk { get; set; }

        public string Title { get; set; }

        public DateTime? Date { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ClientFk")]
        public virtual Person Client { get; set; }

        public string Subject { get; set; }

        public string Text { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>The ActivityStatus id; 3 is finished.</summary>
        public int StatusFk { get; set; }

        public int PriorityFk { get; set; }

        public DateTime CreatedOn { get; set; }

        public int CreatedBy { get; set; }

        public DateTime? CompletedOn { get; set; }

        /// <summary>The ids of the assigned administrators, while the activity is edited.</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public System.Collections.Generic.List<int> AdminIds { get; set; } = new System.Collections.Generic.List<int>();

        public virtual System.Collections.Generic.ICollection<ActivityAdministrator> ActivityAdministrator { get; set; } = new System.Collections.Generic.HashSet<ActivityAdministrator>();
    }
}
