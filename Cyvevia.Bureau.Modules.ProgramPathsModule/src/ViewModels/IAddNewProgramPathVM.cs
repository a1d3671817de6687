/*
 * Describes the view model behind a dialog for entering a new program's name and executable path.
 * It combines the dialog service's OK/Cancel commands and close-request support with two bound
 * text values, a confirmation flag and a CanSave check.
 */
namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels
{
    #region

    using Base.Services.SetupConfiguration;
    using Data.Contexts;
    using Cyvevia.Base.Services.DialogService;

    #endregion

    public interface IAddNewProgramPathVM : DialogProvider.ShowDialogDefault.IOkCancelCommands, DialogProvider.ShowDialogDefault.ICanRequestClose
    {
        #region Public Properties

        bool OkClicked { get; set; }

        /// <summary>
        /// The database context is a settable property, so the code that opens the dialog provides
        /// it.
        /// </summary>
        IBureauDbContext DataContext { get; set; }

        IBoundProperty<string> ProgramNameB { get; set; }

        IBoundProperty<string> ProgramExePathB { get; set; }

        #endregion

        #region Public Methods and Operators

        bool CanSave();

        #endregion
    }
}
