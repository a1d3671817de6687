/*
 * Report step view model holding bound visibility for the export report and the export type
 * button, the health check and export report HTML, a command to show the export type view, and a
 * write-only action for that view.
 */
using System.Windows;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

using Action = System.Action;

namespace TimeViewImporter.ViewModels
{
    public interface IReportVm : IBaseVm
    {
        IBoundProperty<Visibility> IsExportReportVisibile { get; set; }

        IBoundProperty<Visibility> IsExportTypeButtonVisibile { get; set; }

        IBoundProperty<string> HealthCheckReportHtml { get; set; }

        IBoundProperty<string> ExportReportHtml { get; set; }

        ICommand ShowExportTypeView { get; set; }

        Action ShowExportTypeViewAction { set; }
    }
}
