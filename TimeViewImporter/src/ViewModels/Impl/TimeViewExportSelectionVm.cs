/*
 * Runs a four-step wizard of export type selection, user values, health check and report. It shows
 * one child view at a time by switching visibility properties, and each child signals completion
 * through its ProcessNext flag. Those flags route through ProcessNextStep, which advances the
 * wizard according to the child's type. The export type step must run first, because it picks the
 * health check service, export service and parameter object that the later steps share. Health
 * check and import results are kept as HTML for the report view and also logged as plain text.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services.DbFacades;
using TimeViewImporter.Model.Entities;
using TimeViewImporter.Model.Entities.Impl;
using TimeViewImporter.Model.Enums;
using TimeViewImporter.Model.Services;
using TimeViewImporter.Properties;
using log4net;

namespace TimeViewImporter.ViewModels.Impl
{
    /// <summary>
    /// Coordinates the child view models, passes data between steps and keeps the four visibility
    /// properties in step with the current stage.
    /// </summary>
    public class TimeViewExportSelectionVm : ITimeViewExportSelectionVm
    {
        private readonly ISetupConfigurator configurator;
        private IHealthCheckService healthCheckService;
        private IDataParam dataParams;
        private IExportService exportService;
        /// <summary>
        /// Holds the health check HTML from the last user values step. SetupReportData reads it
        /// together with exportReportHtml.
        /// </summary>
        private string healthReportHtml;
        private string exportReportHtml;
        private string warningReportHtml;
        private readonly ILog log = LogManager.GetLogger(typeof(log4net.Repository.Hierarchy.Logger));

        /// <summary>
        /// Each child view model is resolved, wrapped in a bound property and paired with a
        /// visibility flag. Only the export type selection view starts visible. The report's back
        /// action is wired to ShowExportTypeSelectionView, and every child's ProcessNext hook is
        /// then registered.
        /// </summary>
        public TimeViewExportSelectionVm(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            LoggedInAdminIdB = configurator.Create<int>();
            LoggedInAdminSignatureB = configurator.Create<string>();
            TimeViewExporterHeaderText = configurator.Create<string>();
            TimeViewExporterHeaderText.Value = ResourcesTimeViewImporter.TimeView_Importer;

            var viewModels = new List<IBaseVm>();

            ExportTypeSelectionDataContext = configurator.Create<IExportTypeSelectionVm>();
            ExportTypeSelectionDataContext.Value = configurator.Resolve<IExportTypeSelectionVm>();
            viewModels.Add(ExportTypeSelectionDataContext.Value);
            ExportTypeSelectionViewVisibility = configurator.Create<Visibility>();
            ExportTypeSelectionViewVisibility.Value = Visibility.Visible;

            UserValuesDataContext = configurator.Create<IUserValuesVm>();
            UserValuesDataContext.Value = configurator.Resolve<IUserValuesVm>();
            viewModels.Add(UserValuesDataContext.Value);
            UserValuesViewVisibility = configurator.Create<Visibility>();
            UserValuesViewVisibility.Value = Visibility.Collapsed;

            HealthCheckDataContext = configurator.Create<IHealthCheckVm>();
            HealthCheckDataContext.Value = configurator.Resolve<IHealthCheckVm>();
            viewModels.Add(HealthCheckDataContext.Value);
            HealthCheckViewVisibility = configurator.Create<Visibility>();
            HealthCheckViewVisibility.Value = Visibility.Collapsed;

            ReportDataContext = configurator.Create<IReportVm>();
            ReportDataContext.Value = configurator.Resolve<IReportVm>();
            ReportDataContext.Value.ShowExportTypeViewAction = ShowExportTypeSelectionView;
            viewModels.Add(ReportDataContext.Value);
            ReportViewVisibility = configurator.Create<Visibility>();
            ReportViewVisibility.Value = Visibility.Collapsed;

            RegisterEventOnClosingView(viewModels);
        }

        private void RegisterEventOnClosingView(IEnumerable<IBaseVm> vms)
        {
            foreach (var vm in vms)
            {
                // The copy keeps each callback bound to its own view model rather than to a shared
                // loop variable.
                var viewModel = vm;
                // Whenever the hook fires, the child itself is passed on, so ProcessNextStep can
                // work out which step finished from its type.
                vm.ProcessNext.After = b =>
                {
                    ProcessNextStep(viewModel);
                };
            }
        }

        public IBoundProperty<int> LoggedInAdminIdB { get; set; }

        public IBoundProperty<string> LoggedInAdminSignatureB { get; set; }

        public IBoundProperty<string> TimeViewExporterHeaderText { get; set; }

        public string LoggedInAdminGuid { get; set; }

        public IBoundProperty<Visibility> ExportTypeSelectionViewVisibility { get; set; }

        public IBoundProperty<Visibility> UserValuesViewVisibility { get; set; }

        public IBoundProperty<Visibility> HealthCheckViewVisibility { get; set; }

        public IBoundProperty<Visibility> ReportViewVisibility { get; set; }

        public IBoundProperty<IExportTypeSelectionVm> ExportTypeSelectionDataContext { get; set; }

        public IBoundProperty<IUserValuesVm> UserValuesDataContext { get; set; }

        public IBoundProperty<IHealthCheckVm> HealthCheckDataContext { get; set; }

        public IBoundProperty<IReportVm> ReportDataContext { get; set; }

        public void ProcessNextStep(IBaseVm vm)
        {
            // ShowExportTypeSelectionView sets every flag back to false. This guard keeps such
            // resets from moving the wizard forward.
            if (!vm.ProcessNext.Value)
            {
                return;
            }
            // The wait cursor stays on for the whole step and is restored at the end of the
            // method.
            Mouse.OverrideCursor = Cursors.Wait;

            var exportTypeSelectionViewModel = vm as IExportTypeSelectionVm;
            if (exportTypeSelectionViewModel != null)
            {
                ExportTypeSelectionViewVisibility.Value = Visibility.Collapsed;
                UserValuesViewVisibility.Value = Visibility.Visible;
                HealthCheckViewVisibility.Value = Visibility.Collapsed;
                ReportViewVisibility.Value = Visibility.Collapsed;

                // This step picks the services and dataParams, so the user values and health check
                // steps rely on it having run first.
                StartSettingUpServerNameView();
            }

            var userValuesViewModel = vm as IUserValuesVm;
            if (userValuesViewModel != null) 
            {
                userValuesViewModel.LoggedInUserGuid = LoggedInAdminGuid;
                UIHelper.AllowUIToUpdate();
                // Copies the form values and the logged-in admin's id and signature into the
                // parameter object picked for the export type.
                dataParams.FillData(UserValuesDataContext.Value, LoggedInAdminIdB.Value, LoggedInAdminSignatureB.Value);
                UIHelper.AllowUIToUpdate();

                var anyWarning = false;
                // Returns success and fills the report HTML, a warning flag and separate warning
                // HTML.
                var healthCheckSucceeded = healthCheckService.HealthCheck(dataParams, out healthReportHtml, out anyWarning, out warningReportHtml);
                var message = healthCheckSucceeded
                    ? ResourcesTimeViewImporter.Health_Check_Result_OK
                    : ResourcesTimeViewImporter.Health_Check_Result_Fail;
                // Puts the result headline in bold before the details, e.g. message "OK" and
                // report "x" give "<b>OK</b><br>x".
                healthReportHtml = string.Format("<b>{0}</b><br>{1}", message, healthReportHtml);
                if (anyWarning && !string.IsNullOrEmpty(warningReportHtml))
                {
                    // After a successful check the warnings show in the health check view. After a
                    // failure that view is skipped, so the warnings are added to the report
                    // instead.
                    if (healthCheckSucceeded)
                    {
                        HealthCheckDataContext.Value.IsWarningMessageVisibileB.Value = Visibility.Visible;
                        HealthCheckDataContext.Value.WarningReportHtmlB.Value = warningReportHtml;
                    }
                    else
                    {
                        healthReportHtml += warningReportHtml;
                    }
                }

                // Line breaks become newlines first, and the remaining tags are then stripped for
                // the log.
                log.Info(HtmlToText(healthReportHtml.Replace("<br>", Environment.NewLine)));

                ExportTypeSelectionViewVisibility.Value = Visibility.Collapsed;
                UserValuesViewVisibility.Value = Visibility.Collapsed;
                if (healthCheckSucceeded)
                {
                    HealthCheckViewVisibility.Value = Visibility.Visible;
                    ReportViewVisibility.Value = Visibility.Collapsed;
                }
                else
                {
                    HealthCheckViewVisibility.Value = Visibility.Collapsed;
                    ReportViewVisibility.Value = Visibility.Visible;

                    // A failed check goes straight to the report. The import block is hidden and
                    // the export type button is shown so the user can start over.
                    SetupReportData(false, false);
                }
            }

            var healthChecksViewModel = vm as IHealthCheckVm;
            if (healthChecksViewModel != null)
            {
                UIHelper.AllowUIToUpdate();
                // The parameters are filled again from the current form values just before the
                // import runs.
                dataParams.FillData(UserValuesDataContext.Value, LoggedInAdminIdB.Value, LoggedInAdminSignatureB.Value);
                UIHelper.AllowUIToUpdate();

                var exportSucceeded = exportService.Import(dataParams, out exportReportHtml);
                UIHelper.AllowUIToUpdate();
                
                var message = exportSucceeded
                ? ResourcesTimeViewImporter.Export_Result_OK
                : ResourcesTimeViewImporter.Export_Result_Fail;
                exportReportHtml = string.Format("<b>{0}</b><br>{1}", message, exportReportHtml);
                log.Info(HtmlToText(exportReportHtml.Replace("<br>", Environment.NewLine)));

                ExportTypeSelectionViewVisibility.Value = Visibility.Collapsed;
                UserValuesViewVisibility.Value = Visibility.Collapsed;
                HealthCheckViewVisibility.Value = Visibility.Collapsed;
                ReportViewVisibility.Value = Visibility.Visible;
                // The import block is shown. The export type button appears only when the import
                // failed.
                SetupReportData(exportSucceeded, true);
            }

            var reportViewModel = vm as IReportVm;
            if (reportViewModel != null)
            {
                // Finishing the report step hides every view. Going back to the first view happens
                // only through ShowExportTypeViewAction.
                ExportTypeSelectionViewVisibility.Value = Visibility.Collapsed;
                UserValuesViewVisibility.Value = Visibility.Collapsed;
                HealthCheckViewVisibility.Value = Visibility.Collapsed;
                ReportViewVisibility.Value = Visibility.Collapsed;
            }

            Mouse.OverrideCursor = Cursors.Arrow;
        }

        /// <summary>
        /// Clears all four ProcessNext flags so that each step can be signalled again, then shows
        /// only the first view.
        /// </summary>
        private void ShowExportTypeSelectionView()
        {
            ExportTypeSelectionDataContext.Value.ProcessNext.Value = false;
            UserValuesDataContext.Value.ProcessNext.Value = false;
            HealthCheckDataContext.Value.ProcessNext.Value = false;
            ReportDataContext.Value.ProcessNext.Value = false;

            ExportTypeSelectionViewVisibility.Value = Visibility.Visible;
            UserValuesViewVisibility.Value = Visibility.Collapsed;
            HealthCheckViewVisibility.Value = Visibility.Collapsed;
            ReportViewVisibility.Value = Visibility.Collapsed;
        }

        /// <summary>
        /// Sets up the report view: showImportBlock shows the import section, result hides the back
        /// button. For example (true, true) shows the import report without a back button, and
        /// (false, false) shows only the health report with a back button.
        /// </summary>
        private void SetupReportData(bool result, bool showImportBlock)
        {
            ReportDataContext.Value.IsExportReportVisibile.Value = showImportBlock ? Visibility.Visible : Visibility.Collapsed;
            ReportDataContext.Value.IsExportTypeButtonVisibile.Value = result ? Visibility.Collapsed : Visibility.Visible;
            ReportDataContext.Value.HealthCheckReportHtml.Value = healthReportHtml;
            ReportDataContext.Value.ExportReportHtml.Value = exportReportHtml;
        }

        /// <summary>
        /// FromBureau shows the bureau fields and uses the bureau services and BureauDataParam. Any
        /// other export type uses the time registration file services and TimeRegDataParam.
        /// </summary>
        private void StartSettingUpServerNameView()
        {
            var exportType = ExportTypeSelectionDataContext.Value.ExportType;
            UserValuesDataContext.Value.IsTimeRegFileVisibile.Value = exportType != ExportTypeEnum.FromBureau
                ? Visibility.Visible
                : Visibility.Collapsed;
            UserValuesDataContext.Value.IsBureauVisibile.Value = exportType == ExportTypeEnum.FromBureau
                ? Visibility.Visible
                : Visibility.Collapsed;

            if (exportType == ExportTypeEnum.FromBureau)
            {
                healthCheckService = configurator.Resolve<IBureauHealthCheckService>();
                exportService = configurator.Resolve<IBureauExportService>();
                dataParams = new BureauDataParam();
            }
            else
            {
                healthCheckService = configurator.Resolve<ITimeRegHealthCheckService>();
                exportService = configurator.Resolve<ITimeRegExportService>();
                dataParams = new TimeRegDataParam();
            }
        }

        /// <summary>
        /// Turns report HTML into log text: "&lt;b&gt;OK&lt;/b&gt;&lt;br&gt;x" becomes "OK\nx", and
        /// the regex then removes any tags still left.
        /// </summary>
        private static string HtmlToText(string originalHtml)
        {
            var text = originalHtml.Replace("<br>", "\n");
            text = text.Replace("<b>", string.Empty);
            text = text.Replace("</b>", string.Empty);
            text = Regex.Replace(text, @"<[^>]*>", string.Empty);
            return text;
        }
    }
}
