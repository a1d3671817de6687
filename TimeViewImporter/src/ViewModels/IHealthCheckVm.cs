/*
 * Health check step view model with a StartExport command plus bound visibility and HTML text for
 * the warning report, the same kind of data IHealthCheckService returns.
 */
using System.Windows;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace TimeViewImporter.ViewModels
{
    public interface IHealthCheckVm : IBaseVm
    {
        ICommand StartExport { get; set; }

        IBoundProperty<Visibility> IsWarningMessageVisibileB { get; set; }

        IBoundProperty<string> WarningReportHtmlB { get; set; }
    }
}
