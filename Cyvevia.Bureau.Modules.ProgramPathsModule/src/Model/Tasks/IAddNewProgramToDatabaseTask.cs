/*
 * Declares one operation, Do, which takes a program name and an executable path and returns
 * nothing.
 */
namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks
{
    #region

    using System.Data.Entity;
    using Data.Entities.Impl;
    using Data.Services;

    #endregion

    public interface IAddNewProgramToDatabaseTask
    {
        #region Public Methods and Operators

        void Do(string programName, string exePath);

        #endregion
    }
}
