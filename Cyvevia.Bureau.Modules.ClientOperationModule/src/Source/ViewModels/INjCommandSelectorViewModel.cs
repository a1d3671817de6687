/*
 * Declares the contract for a dialog that picks a command type for an OperationType and a
 * CheckPointType. It exposes the available CommandType list and a bound collection of optional
 * parameter strings. A bound flag says whether parameters may be changed, and a bound
 * ICommandTypeSelectorVM is nested inside. SaveChanges returns a Boolean.
 */
using System;
using System.Collections.ObjectModel;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels
  {
    public interface INjCommandSelectorViewModel : IOkCancelCommands, ICanRequestClose 
    {
        Boolean OkClicked { get; set; }

       OperationType OperationTypeObject { get; set; }

       CheckPointType CheckPointTypeObject { get; set; }

      ObservableCollection<CommandType> NjCommandTypeList { get; set; }

      IBoundProperty<Boolean> CanChangeParametersB { get; set; }

      /// <summary>
      /// Declared as an IBoundCollection of String, unlike the IBoundProperty members around it.
      /// </summary>
      IBoundCollection<String> NjOptionalParameterListB { get; set; }
        

      IBoundProperty<ICommandTypeSelectorVM> CommandTypeSelectorVMB { get; set; }

      Boolean SaveChanges();
    }
}
