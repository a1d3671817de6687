using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.ProgramPaths.Services.Impl
{
    /// <summary>
    /// Answers from the rows the context holds after loading them, so rows added or removed in the
    /// context and not yet saved count as they will be once saved. Names match ignoring case, as
    /// the database compares them.
    /// </summary>
    public class ProgramPathsModuleServices : IProgramPathsModuleServices
    {
        public IEnumerable<ProgramPath> GetProgramPathsByProgramName(int? personId, string programName, IBureauDbContext context)
        {
            context.ProgramPaths.Where(x => x.AppName == programName).Load();
            return context.ProgramPaths.Local
                .Where(x => string.Equals(x.AppName, programName, StringComparison.InvariantCultureIgnoreCase)
                            && (personId == null || x.PersonId == personId))
                .ToList();
        }

        public IEnumerable<ProgramPath> GetAllProgramPaths(IBureauDbContext context)
        {
            context.ProgramPaths.Load();
            return context.ProgramPaths.Local.OrderBy(x => x.PersonId.HasValue).ThenBy(x => x.Id).ToList();
        }
    }
}
