namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
    using Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels;
    using Cyvevia.Bureau.Base.Services.SetupConfiguration;
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
    using System.Windows.Input;

    /// <summary>
    /// Interface to show Operations Types dialog
    /// </summary>
    public interface IAdminOperationTypesViewModel
    {
        /// <summary>
        /// operations facade
        /// </summary>
        IOperationDataFacade DataFacade { get; set; }

        /// <summary>
        /// Property to use Save Command
        /// </summary>
        ICommand SaveCommand { get; set; }

        /// <summary>
        /// Property to use Cancel Command
        /// </summary>
        ICommand CancelCommand { get; set; }

        /// <summary>
        /// Property to use Delete Operation Command
        /// </summary>
        ICommand DeleteOperation { get; set; }

        /// <summary>
        /// Property to use New Operation Type Command
        /// </summary>
        ICommand NewOperationType { get; set; }

        /// <summary>
        /// Property to use Add new checkpoint type Command
        /// </summary>
        ICommand NewCheckPointType { get; set; }

        /// <summary>
        /// Property to use Copy Operation Type Command
        /// </summary>
        ICommand CopyOperationType { get; set; }

        /// <summary>
        /// Property to use Add New Assignment Command
        /// </summary>
        ICommand AddNewAssignment { get; set; }

        /// <summary>
        /// Property to use Select NJ Command
        /// </summary>
        ICommand SelectNjCommand { get; set; }

        /// <summary>
        /// Property to use Remove NJ Command - Removes the NJ from the currently selected operation type
        /// </summary>
        ICommand RemoveNjCommandFromOperationType { get; set; }

        /// <summary>
        /// Property with the cached items
        /// </summary>
        IBoundProperty<ICachedItemsControlVM> AvailableOperationAssignmentTypesCICVMB { get; set; }

        /// <summary>
        /// Property to foreach fiscal year
        /// </summary>
        IBoundProperty<ICollection<FiscalYear>> FiscalYearsB { get; set; }

        /// <summary>
        /// Property to show all Operation Types
        /// </summary>
        IBoundProperty<ObservableCollection<OperationType>> AvailableOperationTypesB { get; set; }

        /// <summary>
        /// Unlike the surrounding members, this is a plain int rather than an IBoundProperty. This
        /// contract therefore gives it no bound wrapper, and whether a change to it reaches the
        /// view depends on the implementing class. Setting it through this interface carries no
        /// notification of its own.
        /// </summary>
        int OperationPeriodTypeFk { get; set; }

        /// <summary>
        /// Property to know if the change period is enabled
        /// </summary>
        IBoundProperty<bool> IsEnabledChangePeriodB { get; set; }

        /// <summary>
        /// Property to know if any client has Instances Of This typ
        /// </summary>
        IBoundProperty<bool> NoClientHasInstancesOfThisTypeB { get; set; }

        /// <summary>
        /// Property to Show active op types
        /// </summary>
        IBoundProperty<bool> ShowActiveB { get; set; }

        /// <summary>
        /// Property to Show custom operations
        /// </summary>
        IBoundProperty<bool> ShowCustomOperationsB { get; set; }

        /// <summary>
        /// Property with the tooltip text xaml
        /// </summary>
        IBoundProperty<string> CommandTypeTooltipTextB { get; set; }

        /// <summary>
        /// Property with the current selected check point
        /// </summary>
        IBoundProperty<IAdminCheckPointTypesViewModel> SelectedCheckPointVMB { get; set; }

        /// <summary>
        /// Property with the check point type list
        /// </summary>
        IBoundProperty<ObservableCollection<IAdminCheckPointTypesViewModel>> AdminCheckPointTypesViewModelListB { get; set; }
    }
}
