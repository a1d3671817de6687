/*
 * Holds the host, login and program of one connection and joins them into one display line.
 */
namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl.ConnUsers
{
    /// <summary>
    /// One other connection to the bureau database.
    /// </summary>
    public class ConnectedUser
    {
        public string HostName { get; set; }

        public string LoginName { get; set; }

        public string ProgramName { get; set; }

        public override string ToString()
        {
            // Gives "host (login, program)"; a null part leaves its place empty.
            return string.Format("{0} ({1}, {2})", HostName, LoginName, ProgramName);
        }
    }
}
