/*
 * Holds the bound values of the wizard's report step: two HTML reports, the visibility of the
 * export report and of the back button, and a ProcessNext flag. Its command runs an action the
 * owner supplies through the write-only ShowExportTypeViewAction.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace TimeViewImporter.ViewModels.Impl
{
    /// <summary>
    /// Last wizard step: the health-check report, the export report, and the way back to the
    /// export-type choice.
    /// </summary>
    public class ReportVm : IReportVm
    {
        /// <summary>
        /// Null until the owner sets ShowExportTypeViewAction, and while it is null the command
        /// does nothing.
        /// </summary>
        private Action showExportTypeViewAction;

        public ReportVm(ISetupConfigurator configurator)
        {
            ProcessNext = configurator.Create<bool>();
            // The export report and the back button both start collapsed.
            IsExportReportVisibile = configurator.Create(Visibility.Collapsed);
            IsExportTypeButtonVisibile = configurator.Create(Visibility.Collapsed);
            HealthCheckReportHtml = configurator.Create<string>();
            ExportReportHtml = configurator.Create<string>();
            // The field is read each time the command runs, so an action set or replaced after
            // construction takes effect at once.
            ShowExportTypeView = configurator.CreateCommand(() => showExportTypeViewAction?.Invoke());
        }

        public IBoundProperty<bool> ProcessNext { get; set; }

        public IBoundProperty<Visibility> IsExportReportVisibile { get; set; }

        public IBoundProperty<Visibility> IsExportTypeButtonVisibile { get; set; }

        public IBoundProperty<string> HealthCheckReportHtml { get; set; }

        public IBoundProperty<string> ExportReportHtml { get; set; }

        public ICommand ShowExportTypeView { get; set; }

        /// <summary>
        /// Write-only: the view model never exposes the action, only runs it through
        /// ShowExportTypeView.
        /// </summary>
        public Action ShowExportTypeViewAction
        {
            set { showExportTypeViewAction = value; }
        }
    }
}
