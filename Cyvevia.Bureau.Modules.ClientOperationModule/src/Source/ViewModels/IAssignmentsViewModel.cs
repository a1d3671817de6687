/*
 * Declares the contract for a dialog that edits operation assignments. It combines
 * IOkCancelCommands and ICanRequestClose with an OkClicked flag, an IOperationDataFacade, the
 * bound row collection, the top operations and the current fiscal year. SaveAssignmentExecute
 * returns a Boolean.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels
  {
    public interface IAssignmentsViewModel : IOkCancelCommands, ICanRequestClose 
    {
       Boolean OkClicked { get; set; }

       IOperationDataFacade DataFacade { get; set; }

       /// <summary>
       /// The bound value is an ObservableCollection of IAssignmentRowViewModel rows, so a caller
       /// can replace the whole collection through the property setter.
       /// </summary>
       IBoundProperty<System.Collections.ObjectModel.ObservableCollection<IAssignmentRowViewModel>> OperationAssignmentItemsB
       { get; set; }

       ICollection<Operation> TopOperations { get; set; }

       FiscalYear CurrentFiscalYear { get; set; }

       Boolean SaveAssignmentExecute();
    }
}
