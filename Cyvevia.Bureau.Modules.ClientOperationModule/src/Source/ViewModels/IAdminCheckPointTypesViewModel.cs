/*
 * Declares the view model for one check-point type in the admin list. It raises the same five
 * events as IAdminCheckPointTypesEditVM and has remove and edit commands, initialised and
 * new-check-point flags, the parent operation type, a bound CheckPointType, remove-button
 * visibility and a data facade. Unlike the edit view model, it does not extend the OK/Cancel or
 * close-request interfaces.
 */
using System;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels
{
  public interface IAdminCheckPointTypesViewModel
  {
    event EventHandler<EventArgs> RemoveCheckPointEvent;
    event EventHandler<EventArgs> ScrollCheckPointIntoView;
    event EventHandler<EventArgs> AddNewCheckPointToList;
    event EventHandler<EventArgs> OkClickedEvent;
    event EventHandler<EventArgs> CancelEvent;
    #region Properties

    ICommand RemoveCheckPointCommand { get; set; }
    ICommand RemoveNjCommandFromCheckPoint { get; set; }
    ICommand EditCheckPointTypeCommand { get; set; }
    bool IsInitialized { get; set; }
    bool IsNewCheckpoint { get; set; }
    OperationType ParentOperationType { get; set; }

    IBoundProperty<CheckPointType> CheckPointTypeObjectB { get; set; }
    IBoundProperty<bool> IsRemoveBtnVisibleB { get; set; }
    IOperationDataFacade DataFacade { get; set; }
    #endregion

    #region Methods

 
    /// <summary>
    /// Takes the parent operation type as an argument, alongside the settable ParentOperationType
    /// property.
    /// </summary>
    void AddNewCheckPointExecute(OperationType parentOperationType);
    #endregion
  }
}
