using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// An administrator assigned to an activity, and when that administrator last viewed it.
    /// </summary>
    public class ActivityAdministrator
    {
        public int Id { get; set; }

        public int ActivityFk { get; set; }

        [ForeignKey("ActivityFk")]
        public virtual Activity Activity { get; set; }

        public int AdministratorFk { get; set; }

        [ForeignKey("AdministratorFk")]
        public virtual Person Administrator { get; set; }

        public DateTime? ViewedAt { get; set; }
    }
}
