/*
 * Declares a single parameterless Do operation, so any inputs it needs must come through its
 * implementation.
 */
namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks
{
    #region

    using System.Data.Entity;
    using Data.Entities.Impl;
    using Data.Services;

    #endregion

    public interface ISaveNjProgramsFromRegistryToDatabaseTask
    {
        #region Public Methods and Operators

        void Do();

        #endregion
    }
}
