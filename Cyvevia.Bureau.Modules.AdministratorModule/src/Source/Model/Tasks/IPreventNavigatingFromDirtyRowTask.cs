/*
 * Defines an internal check that takes the current details view model and a DevExpress
 * CancelRoutedEventArgs and returns a bool.
 */
using DevExpress.Xpf.Core;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks
{
    internal interface IPreventNavigatingFromDirtyRowTask
    {
        bool Do(IAdminListUpperTabAdminDetailsVM currentDetailVM, CancelRoutedEventArgs e);
    }
}
