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
    }
}
