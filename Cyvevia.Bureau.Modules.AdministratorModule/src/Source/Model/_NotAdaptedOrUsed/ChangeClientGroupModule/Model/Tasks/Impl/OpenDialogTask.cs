/*
 * Shows the change-client-group view as a modal window owned by the main window and bound to the
 * given view model.
 */
using System.Windows;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Behavior.WindowCloseManager;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Views;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks.Impl
{
    internal class OpenDialogTask : IOpenDialogTask
    {
        public void Do(IChangeClientGroupVM vm)
        {
            // The height is the main window's current height minus 100, e.g. 900 gives 800, while
            // the width is fixed at 750.
            var window = new Window
            {
                Height = Application.Current.MainWindow.ActualHeight - 100,
                Width = 750,
                Owner = Application.Current.MainWindow,
                Title = ResourcesAdministrator.Update_Client_Group,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                DataContext = vm,
                Content = new ChangeClientGroupView()
            };
        
            // The close manager is attached before ShowDialog so it is in place while the window
            // is open.
            WindowBehavior.SetUseCloseManager(window, true);
            // ShowDialog blocks, so Do returns only after the dialog is closed.
            window.ShowDialog();
        }
    }
}
