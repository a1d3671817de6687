/*
 * Declares the edit dialog view model for one check-point type. It has OK and Cancel commands and
 * can request to close. It raises events for removal, scrolling into view, adding to the list, OK
 * and cancel. It has commands for RemoveCheckPointCommand and RemoveNjCommandFromCheckPoint, plus
 * flags for a new check point and for remove-button visibility.
 */
using System;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels
{
  public interface IAdminCheckPointTypesEditVM : IOkCancelCommands, ICanRequestClose
  {
    event EventHandler<EventArgs> RemoveCheckPointEvent;
    event EventHandler<EventArgs> ScrollCheckPointIntoView;
    event EventHandler<EventArgs> AddNewCheckPointToList;
    event EventHandler<EventArgs> OkClickedEvent;
    event EventHandler<EventArgs> CancelEvent;
    #region Properties

    ICommand RemoveCheckPointCommand { get; set; }
    ICommand RemoveNjCommandFromCheckPoint { get; set; }
    bool IsNewCheckPoint { get; set; }
    OperationType ParentOperationType { get; set; }
    IOperationDataFacade DataFacade { get; set; }

    /// <summary>
    /// The original and the edited CheckPointType sit in separate bound properties, so the two
    /// objects can differ while editing is in progress.
    /// </summary>
    IBoundProperty<CheckPointType> OriginalCheckPointTypeObjectB { get; set; }
    IBoundProperty<CheckPointType> EditCheckPointTypeObjectB { get; set; }
    IBoundProperty<bool> IsRemoveBtnVisibleB { get; set; }

    #endregion
  }
}
