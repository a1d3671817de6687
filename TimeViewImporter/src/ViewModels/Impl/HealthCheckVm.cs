using System.Windows;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace TimeViewImporter.ViewModels.Impl
{
    /// <summary>
    /// Third wizard step, shown after a passed health check: its warnings, if any, and the button
    /// that starts the export (ProcessNext).
    /// </summary>
    public class HealthCheckVm : IHealthCheckVm
    {
        public HealthCheckVm(ISetupConfigurator configurator)
        {
            ProcessNext = configurator.Create<bool>();
            IsWarningMessageVisibileB = configurator.Create(Visibility.Collapsed);
            WarningReportHtmlB = configurator.Create<string>();
            StartExport = configurator.CreateCommand(() => ProcessNext.Value = true);
        }

        public IBoundProperty<bool> ProcessNext { get; set; }

        public ICommand StartExport { get; set; }

        public IBoundProperty<Visibility> IsWarningMessageVisibileB { get; set; }

        public IBoundProperty<string> WarningReportHtmlB { get; set; }
    }
}
