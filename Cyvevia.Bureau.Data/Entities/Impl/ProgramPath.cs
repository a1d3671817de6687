namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// The executable of an external program: a shared row (PersonId null) for every administrator,
    /// or an administrator's own path (PersonId set).
    /// </summary>
    public class ProgramPath
    {
        public int Id { get; set; }

        public string AppName { get; set; }

        public string ApplicationPath { get; set; }

        public bool IsNjApp { get; set; }

        public bool IsERPSystem { get; set; }

        public int? PersonId { get; set; }
    }
}
