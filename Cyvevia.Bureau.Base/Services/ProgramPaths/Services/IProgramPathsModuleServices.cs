using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.ProgramPaths.Services
{
    /// <summary>
    /// Looks up the stored program paths in the given context.
    /// </summary>
    public interface IProgramPathsModuleServices
    {
        /// <summary>
        /// The rows with this program name; with a person id only that person's own rows, with
        /// null every row of the name.
        /// </summary>
        IEnumerable<ProgramPath> GetProgramPathsByProgramName(int? personId, string programName, IBureauDbContext context);

        /// <summary>Every row, the shared rows (no person) first.</summary>
        IEnumerable<ProgramPath> GetAllProgramPaths(IBureauDbContext context);
    }
}
