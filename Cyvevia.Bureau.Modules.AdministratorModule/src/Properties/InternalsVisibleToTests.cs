using System.Runtime.CompilerServices;

// The module's internal services (the folder-structure pushes) are tested directly.
[assembly: InternalsVisibleTo("Cyvevia.Bureau.Modules.AdministratorModule.Tests")]
