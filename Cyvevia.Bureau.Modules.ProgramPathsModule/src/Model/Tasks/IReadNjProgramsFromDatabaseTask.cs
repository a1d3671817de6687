/*
 * Declares one query that builds an observable list of program-path row view models for an
 * optional admin id, reading from a context the caller supplies.
 */
namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks
{
    using System.Collections.ObjectModel;

    using Cyvevia.Bureau.Data.Contexts;
    using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels.Impl;

    public interface IReadNjProgramsFromDatabaseTask
    {
        #region Public Methods and Operators
        /// <summary>
        /// The result holds the concrete ProgramPathItemVM type, so callers can set members that
        /// are not on IProgramPathItemVM, such as IsSystemAdmin.
        /// </summary>
        ObservableCollection<ProgramPathItemVM> DoGetList(int? adminId, IBureauDbContext context);
        #endregion
    }
}
