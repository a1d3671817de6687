/*
 * Inserts one shared program path for a given name and executable path, but only when no row with
 * that name exists yet, so repeated calls with the same name add nothing. Each call resolves its
 * own database context and disposes it at the end, so no context is kept between calls.
 */
namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks.Impl
{
    using System.Linq;

    using Cyvevia.Bureau.Base.Services.ProgramPaths.Services;
    using Cyvevia.Bureau.Base.Services.SetupConfiguration;
    using Cyvevia.Bureau.Data.Contexts;
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Data.Services;

    public class AddNewProgramToDatabaseTask : IAddNewProgramToDatabaseTask
    {
        #region Fields

        private readonly ISetupConfigurator configurator;
        private readonly IProgramPathsModuleServices programPathsModuleServices;

        #endregion

        #region Constructors and Destructors

        public AddNewProgramToDatabaseTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            programPathsModuleServices = configurator.Resolve<IProgramPathsModuleServices>();
        }

        #endregion

        #region Implemented Interfaces

        #region IAddNewProgramToDatabaseTask

        public void Do(string programName, string exePath)
        {
            using (IBureauDbContext dataContext = this.configurator.Resolve<IBureauDbContext>())
            {
                // The name is counted exactly as passed, without trimming; any existing match,
                // e.g. a count of 1, skips the insert entirely.
                int numberOfExisting = programPathsModuleServices.GetProgramPathsByProgramName(null, programName, dataContext).Count();
                if (numberOfExisting == 0)
                {
                    var newProgramnPath = this.configurator.Resolve<IEntityFactory>().Create<ProgramPath>();
                    newProgramnPath.AppName = programName;
                    newProgramnPath.ApplicationPath = exePath;
                    newProgramnPath.IsNjApp = false;
                    // A null PersonId makes this a shared default row, which
                    // ReadProgramPathItemListTask never picks up as an admin's custom path.
                    newProgramnPath.PersonId = null;
                    dataContext.ProgramPaths.Add(newProgramnPath);
                    // Saving happens only inside the branch, so nothing is written when the name
                    // already exists.
                    dataContext.SaveChanges();
                }
            }
        }

        #endregion

        #endregion
    }
}
