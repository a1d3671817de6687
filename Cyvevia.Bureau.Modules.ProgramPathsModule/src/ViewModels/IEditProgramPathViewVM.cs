/*
 * Describes the view model behind the dialog that edits an existing program path.
 * ProgramPathItemVM fills every bound value from its row, sets OriginalProgramName and shares its
 * own DataContext before showing EditProgramPathView, so edits land in the same context as the
 * list.
 */
namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels
{
    #region

    using Base.Services.SetupConfiguration;
    using Data.Contexts;
    using Cyvevia.Base.Services.DialogService;

    #endregion

    public interface IEditProgramPathViewVM : DialogProvider.ShowDialogDefault.IOkCancelCommands, DialogProvider.ShowDialogDefault.ICanRequestClose
    {
        #region Public Properties

        bool OkClicked { get; set; }

        /// <summary>
        /// This is the row's own context instance, not a separate one.
        /// </summary>
        IBureauDbContext DataContext { get; set; }

        IBoundProperty<string> ProgramNameB { get; set; }

        IBoundProperty<string> ProgramExePathB { get; set; }

        IBoundProperty<bool> IsNjApplicationB { get; set; }

        IBoundProperty<bool> IsERPSystemB { get; set; }

        #endregion

        #region Public Methods and Operators

        bool CanSave();
        /// <summary>
        /// Set to the row's name before the dialog opens, so it keeps the pre-edit name while
        /// ProgramNameB may be changed by the user.
        /// </summary>
        string OriginalProgramName { get; set; }
        #endregion
    }
}
