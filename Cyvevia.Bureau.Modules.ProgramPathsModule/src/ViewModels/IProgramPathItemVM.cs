/*
 * Describes one row of the program-path list: bound values for the name, shared path, custom path
 * and flags, four commands for editing and deleting either path, and an event for telling the
 * owner that something changed. DataContext and AdminId are plain settable properties that the
 * row's creator must fill before the commands can act.
 */
namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels
{
    #region

    using System;
    using System.Windows;
    using System.Windows.Input;
    using Base.Services.SetupConfiguration;

    using Data.Contexts;

    #endregion

    public interface IProgramPathItemVM
    {
        #region Public Properties
        /// <summary>
        /// ProgramPathItemVM raises this after deleting or editing the shared path, but not after
        /// custom-path or refresh actions.
        /// </summary>
        event EventHandler<EventArgs> ProgramPathModifiedEvent;
        IBureauDbContext DataContext { get; set; }

        IBoundProperty<string> ProgramNameB { get; set; }

        IBoundProperty<string> ProgramPathB { get; set; }

        IBoundProperty<bool> IsNjApplicationB { get; set; }

        IBoundProperty<string> ProgramCustomPathB { get; set; }

        ICommand EditProgramPathCommand { get; set; }

        ICommand DeleteProgramPathCommand { get; set; }

        ICommand EditCustomProgramPathCommand { get; set; }

        ICommand DeleteCustomProgramPathCommand { get; set; }

        IBoundProperty<bool> IsERPSystemB { get; set; }

        /// <summary>
        /// Nullable; in ProgramPathItemVM a null value makes the edit and custom-path actions do
        /// nothing.
        /// </summary>
        int? AdminId { get; set; }
        #endregion
    }
}
