using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// The person's roles and access level that the person search filters on, its activities, and
    /// its ERP system.
    /// </summary>
    public partial class Person
    {
        public bool IsActiveOfficial { get; set; }

        public bool IsActivePartner { get; set; }

        public int? AccessLevelTypesFk { get; set; }

        [ForeignKey("AccessLevelTypesFk")]
        public virtual AccessLevelType AccessLevelTypes { get; set; }

        /// <summary>The program path of the person's ERP system.</summary>
        public int? ERPSystemFk { get; set; }

        /// <summary>The activities of this person as client.</summary>
        [InverseProperty("Client")]
        public virtual ICollection<Activity> Activities { get; set; } = new HashSet<Activity>();

        /// <summary>The activities this administrator is assigned to.</summary>
        [InverseProperty("Administrator")]
        public virtual ICollection<ActivityAdministrator> ActivityAdministrator { get; set; } = new HashSet<ActivityAdministrator>();

        /// <summary>First and last name, without the signature.</summary>
        [NotMapped]
        public string AdministratorFullNameNoSignature
        {
            get { return string.Join(" ", new[] { FirstName, LastName }.Where(x => !string.IsNullOrWhiteSpace(x))); }
        }
    }
}
