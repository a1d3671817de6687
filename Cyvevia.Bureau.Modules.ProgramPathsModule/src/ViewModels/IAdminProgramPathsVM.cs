namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels
{
    #region

    using System.Windows.Input;

    using Base.Services.SetupConfiguration;

    using Data.Contexts;
    using Data.Entities.Impl;

    #endregion

    /// <summary>
    /// Owns the list of program path items. Each item's commands use the DataContext set on it, so
    /// items need it before any command runs.
    /// </summary>
    public interface IAdminProgramPathsVM
    {
        #region Public Properties

        IBureauDbContext DataContext { get; set; }

        /// <summary>
        /// Gets or sets ProgramPathItemVMListB.
        /// </summary>
        IBoundCollection<IProgramPathItemVM> ProgramPathItemVMListB { get; set; }

        /// <summary>
        /// Gets or sets IsSystemAdminB.
        /// </summary>
        IBoundProperty<bool> IsSystemAdminB { get; set; }

        /// <summary>
        /// Gets or sets AddNewProgramCommand.
        /// </summary>
        ICommand AddNewProgramCommand { get; set; }

        Person Administrator { get; set; }
        #endregion

        #region Public Methods and Operators

        void Refresh();

        #endregion
    }
}
