namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks
{
    /// <summary>
    /// One program found in the registry: its name and the path of its executable.
    /// </summary>
    public class RegistryProgram
    {
        public string ProgramName { get; set; }

        public string ExePath { get; set; }
    }
}
