/*
 * Declares the contract for a co-worker selection dialog with OK/cancel and close-request support.
 * Callers fill it through one of the two PopulateAdmins overloads and read the chosen Int32 values
 * back from SelectedAdministrators.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels
  {
    public interface ICoWorkerSelectionViewModel : IOkCancelCommands , ICanRequestClose 
    {
        void PopulateAdmins(List<Int32> selectedAdministrators, String newHeaderText);

        /// <summary>
        /// This overload takes an extra list of administrators marked unselectable, passed before
        /// the preselected list and the header text.
        /// </summary>
        void PopulateAdmins(List<Int32> unSelectableAdministrators, List<Int32> selectedAdministrators, String headerText);

        List<Int32> SelectedAdministrators { get; }

        IBoundProperty<Person> SelectedAdministratorB { get; set; }
        
        IBoundProperty<Int32?> LoggedInAdminOfficeIdB { get; set; }
        
        
    }
}
