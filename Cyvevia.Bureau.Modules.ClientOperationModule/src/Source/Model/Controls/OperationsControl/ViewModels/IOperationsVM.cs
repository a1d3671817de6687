/*
 * Declares the view model for a client's operations. It splits rows into period and non-period
 * collections of IOperationRowVM and holds the client, the current fiscal year, a show-all-years
 * flag, a data facade and a callback for row removal.
 */
using System;
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels
{
  public interface IOperationsVM
  {
    #region Properties

    IBoundProperty<ObservableCollection<IOperationRowVM>> PeriodRowsB { get; set; }

    IBoundProperty<ObservableCollection<IOperationRowVM>> NonPeriodRowsB { get; set; }
    IBoundProperty<bool> IsInEditModeB { get; set; }
    Person Client { get; set; }
    FiscalYear CurrentFiscalYear { get; set; }
    bool ShowAllYears { get; set; }

    IClientDataFacade DataFacade { get; set; }
    Action RemoveRowCallback { get; set; }

    #endregion
    #region Methods

    /// <summary>
    /// isInEditMode defaults to false, so a call with no argument queries with edit mode off.
    /// </summary>
    void PerformQuery(bool isInEditMode = false);
    #endregion
    }
}
