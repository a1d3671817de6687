/*
 * Declares the contract for the client operations screen. Four Visibility-typed bound properties
 * cover the start date, end date, co-worker and estimated/completed hours headers. The Person
 * client and fiscal year context sit beside an assignment command, an IClientDataFacade and a
 * nested IOperationsVM. RefreshFiscalYears and RefreshOperationsView are exposed as separate
 * calls.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels
  {
    public interface IClientOperationsViewModel 
    {
        IBoundProperty<Visibility> ShowStartDateHeaderB { get; set; }
        
       IBoundProperty<Visibility> ShowEndDateHeaderB { get; set; }

       IBoundProperty<Visibility> ShowCoWorkerHeaderB { get; set; }

       IBoundProperty<Visibility> ShowEstimatedAndCompletedHoursHeaderB { get; set; }

       Person Client { get; set; }

       FiscalYear CurrentFiscalYear { get; set; }

       /// <summary>
       /// Only a getter is declared, so callers using this interface can read this value but cannot
       /// set it; OperationsVm and HasFiscalYears are declared the same way.
       /// </summary>
       Boolean CanAddNewOperation { get; }

       ICommand AssignmentCommand { get; set; }

       IClientDataFacade DataFacade { get; set; }


       IOperationsVM OperationsVm { get; }

       Boolean HasFiscalYears { get; }

       void RefreshFiscalYears();

      Boolean IsInitializing { get; set; }

      void RefreshOperationsView();

      ICollection<FiscalYear> FiscalYears { get; set; }
    }
}
