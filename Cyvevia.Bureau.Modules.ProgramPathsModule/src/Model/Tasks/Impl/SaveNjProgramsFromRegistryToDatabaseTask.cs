/*
 * Copies the programs reported by the registry-reading task into the database as shared rows
 * flagged IsNjApp, skipping any name that already has a row. The registry is read once before the
 * database context is opened; one context then serves the whole loop and is disposed at the end.
 * Each new row is saved before the next name is checked, so if a later iteration throws, rows
 * already saved remain in the database.
 */
namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks.Impl
{

    using Cyvevia.Bureau.Base.Services.ProgramPaths.Services;
    using Cyvevia.Bureau.Base.Services.SetupConfiguration;
    using Cyvevia.Bureau.Data.Contexts;
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Data.Services;

    using System.Linq;

    using log4net;

    using System.Reflection;


    public class SaveNjProgramsFromRegistryToDatabaseTask : ISaveNjProgramsFromRegistryToDatabaseTask
    {
        #region Fields

        private readonly ISetupConfigurator configurator;

        private readonly IProgramPathsModuleServices programPathsModuleServices;

        private readonly IReadWkProgramsFromRegistryTask readWkProgramsFromRegistryTask;

        /// <summary>
        /// The static logger is named after this class, found by reflection from the static
        /// initializer.
        /// </summary>
        public static ILog Log =
            LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region Constructors and Destructors

        public SaveNjProgramsFromRegistryToDatabaseTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            this.programPathsModuleServices = configurator.Resolve<IProgramPathsModuleServices>();
            this.readWkProgramsFromRegistryTask = configurator.Resolve<IReadWkProgramsFromRegistryTask>();
        }

        #endregion

        #region Implemented Interfaces

        #region ISaveNjProgramsFromRegistryToDatabaseTask

        public void Do()
        {
            // The registry list is fetched before the context exists, so the read does not hold a
            // database context open.
            var nJProgramPathsInComputer = this.readWkProgramsFromRegistryTask.Do(false,false, false);

            using (IBureauDbContext dataContext = this.configurator.Resolve<IBureauDbContext>())
            {
                foreach (var nJProgramPath in nJProgramPathsInComputer)
                {
                    // A name with any existing row, shared or per person, counts as present and is
                    // skipped.
                    int numberOfExisting =
                        programPathsModuleServices.GetProgramPathsByProgramName(
                            null, 
                            nJProgramPath.ProgramName, 
                            dataContext).ToList().Count();

                    if (numberOfExisting == 0)
                    {
                        var newProgramnPath = this.configurator.Resolve<IEntityFactory>().Create<ProgramPath>();
                        newProgramnPath.AppName = nJProgramPath.ProgramName;
                        newProgramnPath.ApplicationPath = nJProgramPath.ExePath;
                        // IsNjApp true separates these registry-sourced rows from programs added
                        // by hand, which are stored with false.
                        newProgramnPath.IsNjApp = true;
                        newProgramnPath.PersonId = null;
                        dataContext.ProgramPaths.Add(newProgramnPath);
                        // Saving per row commits each insert separately instead of in one batch at
                        // the end.
                        dataContext.SaveChanges();
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
