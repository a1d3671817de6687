/*
 * Contract the main window binds to: a bound header text and the command that starts the TimeView
 * import.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System.Windows.Input;

namespace BureauSynchronizer.ViewModels
{
    public interface IBureauSynchronizationVm
    {
        IBoundProperty<string> HeaderText { get; }

        ICommand TimeViewImporterCommand { get; }
    }
}
