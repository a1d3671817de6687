/*
 * Maps each wizard interface to its implementation in the container the UnityManager is given.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using TimeViewImporter.Model.Services;
using TimeViewImporter.Model.Services.Impl;
using TimeViewImporter.ViewModels;
using TimeViewImporter.ViewModels.Impl;
using Unity;

namespace TimeViewImporter
{
    /// <summary>
    /// Registrations of the importer wizard: its view models and services. Each resolve gives a
    /// new instance, so every wizard run starts afresh.
    /// </summary>
    public static class UnityForTimeViewImporter
    {
        /// <summary>
        /// The callback fills whatever container the manager decorates. The two data sources each
        /// get their own health-check and export interface, so both can be registered at once
        /// without one mapping replacing the other.
        /// </summary>
        public static UnityManager Mgr = new UnityManager(container =>
        {
            container.RegisterType<ITimeViewExporterService, TimeViewExporterService>();
            container.RegisterType<ITimeViewExportSelectionVm, TimeViewExportSelectionVm>();
            container.RegisterType<IExportTypeSelectionVm, ExportTypeSelectionVm>();
            container.RegisterType<IUserValuesVm, UserValuesVm>();
            container.RegisterType<IHealthCheckVm, HealthCheckVm>();
            container.RegisterType<IReportVm, ReportVm>();
            // The common health-check service is registered beside the two source-specific ones.
            container.RegisterType<IHealthCheckBaseService, HealthCheckBaseService>();
            container.RegisterType<IBureauHealthCheckService, BureauHealthCheckService>();
            container.RegisterType<IBureauExportService, BureauExportService>();
            container.RegisterType<ITimeRegHealthCheckService, TimeRegHealthCheckService>();
            container.RegisterType<ITimeRegExportService, TimeRegExportService>();
        });
    }
}
