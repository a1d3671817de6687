/*
 * Declares a view model for choosing a command type. It exposes the selected type and the full
 * list, plus program names and goto names as bound properties and collections. One method sets a
 * command type and the combos together.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels
{
  public interface ICommandTypeSelectorVM
  {
    #region Properties


    IBoundProperty<CommandType> SelectedCommandTypeB { get; set; }

    /// <summary>
    /// Unlike the members ending in B, this list is not wrapped in a bound type, so this interface
    /// offers no change notification for it.
    /// </summary>
    ICollection<CommandType> CommandTypeList { get; set; }

    IBoundProperty<bool> CanSelectGotoB { get; set; }

    IBoundCollection<INameDocumentTypeName> ProgramNameListB { get; set; }

    IBoundCollection<string> ProgramGotoListB { get; set; }

    IBoundProperty<INameDocumentTypeName> SelectedProgramNameB { get; set; }

    IBoundProperty<string> SelectedGoToNameB { get; set; }
    #endregion

    #region Methods

    void SetCommandTypeAndSetCombos(CommandType commandType);

    #endregion
  }
}
