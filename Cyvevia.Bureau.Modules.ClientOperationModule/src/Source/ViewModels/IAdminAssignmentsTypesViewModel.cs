/*
 * Declares a dialog view model with OK and Cancel commands and close requests, an OkClicked flag,
 * a save returning bool, a refresh, and an operation data facade.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels
{
  public interface IAdminAssignmentsTypesViewModel : IOkCancelCommands, ICanRequestClose
  {
    #region Properties

    bool OkClicked { get; set; }
    #endregion

    #region Methods


    bool SaveOperationAssignments();

    void RefreshData();
    /// <summary>
    /// DataFacade sits in the Methods region but is a settable property.
    /// </summary>
    IOperationDataFacade DataFacade { get; set; }
    #endregion
  }
}
