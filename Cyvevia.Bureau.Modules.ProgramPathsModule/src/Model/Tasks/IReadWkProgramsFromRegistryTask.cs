namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks
{
    using System.Collections.Generic;

    /// <summary>
    /// Finds the programs that are installed on this computer, with the paths of their executables,
    /// in the registry's App Paths keys of the current user and of the machine.
    /// </summary>
    public interface IReadWkProgramsFromRegistryTask
    {
        /// <summary>
        /// Lists the installed programs, one per program name; the current user's entry comes
        /// before the machine's.
        /// </summary>
        IEnumerable<RegistryProgram> Do(bool skipLocalMachine, bool skipCurrentUser, bool skipMissingFiles);

        /// <summary>
        /// The path of the executable registered for the program name, or null when none is.
        /// </summary>
        string GetPathForWkAppNameFromRegistry(string appName);
    }
}
