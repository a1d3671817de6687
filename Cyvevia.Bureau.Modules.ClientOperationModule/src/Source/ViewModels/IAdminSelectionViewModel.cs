namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels
{
    using Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels;
    using Cyvevia.Bureau.Base.Services.SetupConfiguration;
    using static Cyvevia.Base.Services.DialogService.DialogProvider;
    using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

    /// <summary>
    /// Allows the selection of an available administrator
    /// </summary>
    public interface IAdminSelectionViewModel : IOkCancelCommands, ICanRequestClose
    {
        /// <summary>
        /// Populates the administrators
        /// </summary>
        void PopulateAdmins(int originalAdministrator);

        /// <summary>
        /// Getter with the Admin
        /// </summary>
        int SelectedAdministratorFk { get; }

        /// <summary>
        /// Property which notifies if the admin needs inheritance
        /// </summary>
        IBoundProperty<bool> NeedsInheritanceB { get; set; }
    }
}
