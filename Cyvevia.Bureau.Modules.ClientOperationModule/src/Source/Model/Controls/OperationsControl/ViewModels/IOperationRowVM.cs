/*
 * Declares one row of the operations tree: a bound OperationBase with its name, period,
 * description, hours and admin name, plus depth and edit, template and expansion flags. Rows raise
 * events for removal, for adding an operation when a command runs, and for check-point activation.
 * They also expose a command to recreate the operation. Inherited co-workers are held as a bound
 * collection with a matching visibility value and are refreshed through UpdateInheritedCoWorkers.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels
{
  public interface IOperationRowVM
  {
    #region Properties

    IClientDataFacade DataFacade { get; set; }

    IBoundProperty<OperationBase> OperationObjectB { get; set; }
    IBoundProperty<string> OperationBaseAdminNameB { get; set; }
    /// <summary>
    /// Child rows use this same interface and Parent points back up, so rows link into a tree.
    /// DepthB is held as its own bound value alongside these links.
    /// </summary>
    IBoundProperty<ObservableCollection<IOperationRowVM>> ChildrenRowsB { get; set; }

    bool IsInEditMode { get; set; }
    IBoundProperty<int> DepthB { get; set; }
    Person Client { get; set; }
    IBoundProperty<bool> IsRemoveBtnVisibleB { get; set; }
    IBoundProperty<bool> ShowAllYearsB { get; set; }
    IOperationRowVM Parent { get; set; }
    /// <summary>
    /// HasChildren has only a getter, so implementations must derive it. IsExpanded and
    /// IsInEditMode are plain settable bools with no bound wrapper.
    /// </summary>
    bool HasChildren { get; }
    bool IsExpanded { get; set; }
    IBoundProperty<string> NameB { get; set; }

    IBoundProperty<string> PeriodNameB { get; set; }
    IBoundProperty<bool> IsTemplateB { get; set; }
    IBoundProperty<string> DescriptionB { get; set; }
    /// <summary>
    /// Hours are bound as strings rather than numbers, so any parsing or formatting is left to the
    /// code using this interface.
    /// </summary>
    IBoundProperty<string> EstimatedHoursB { get; set; }
    IBoundProperty<string> CompletedHoursB { get; set; }
    IBoundProperty<bool> IsOperation { get; set; }
      

    event EventHandler<EventArgs> RemoveEvent;
    event EventHandler<EventArgs> AddOperationEventOnCommandExecute;
    /// <summary>
    /// Activation passes CheckPointInstanceActiveEvent arguments, while the two events above pass
    /// only plain EventArgs.
    /// </summary>
    event EventHandler<CheckPointInstanceActiveEvent> SetActivatedEvent;

    ICommand ReCreateOperationCommand { get; set; }
      IBoundCollection<CoWorker> InheritedCoWorkersB { get; set; }
      IBoundProperty<Visibility> IsOperationWithInheritedCoworkersB { get; set; }
      /// <summary>
      /// The row to update is passed in as an argument, so the signature lets one row refresh the
      /// inherited co-workers of another.
      /// </summary>
      void UpdateInheritedCoWorkers(IOperationRowVM row);

    #endregion
    #region Methods

    void SetActive(bool isActive);

    #endregion
    }
}
