/*
 * Starts the synchronizer desktop application. A static constructor configures log4net from the
 * application's configuration file before any instance code runs. Startup then fixes the thread
 * cultures to Swedish, logs the version, builds the shared Unity container and reads command-line
 * switches. Two static flags on the importer services default to on, and arguments can turn them
 * off. Any exception during startup, and any later one that reaches the dispatcher, is logged,
 * shown to the user in a message box and ends the application.
 */
using Cyvevia.Base.Services;
using Unity;
using log4net;
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Threading;

namespace BureauSynchronizer
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Filled in InitStartup; MainWindow resolves its view model from here, so it must be set
        /// before that window is built.
        /// </summary>
        public static IUnityContainer Container { get; private set; }

        public static ILog Log;

        /// <summary>
        /// Runs once before the first use of App, so Log exists by the time OnStartup writes to it.
        /// </summary>
        static App()
        {
            // Static set up of logging operational reporting.
            SetupLogging();
        }



        protected override void OnStartup(StartupEventArgs e)
        {
            try
            {
                string resourceCulture = string.Empty;
                resourceCulture = "sv-SE";
                ThreadCurrentCulturesHelper.SetCultures(resourceCulture);

                Log.Debug("Culture: " + System.Threading.Thread.CurrentThread.CurrentCulture.Name
                            + ", UI Culture: " + System.Threading.Thread.CurrentThread.CurrentUICulture.Name);

                Log.Debug(string.Format("{0} {1}", global::BureauSynchronizer.Properties.ResourcesMain.Bureau_Synchronization,
                          FileVersionDisplay.GetFileVersionFormatted(Assembly.GetExecutingAssembly().Location)));
                base.OnStartup(e);
                InitStartup(e.Args);
            }
            catch (Exception ex)
            {
                LogExceptionAndShutdown(ex);
            }
        }

        private void InitStartup(string[] args)
        {
            DispatcherUnhandledException += App_DispatcherUnhandledException;//global catch-all

            Container = new UnityContainer();
            Container = UnityForBureauSynchronizer.Mgr.Decorate(Container);
            // Both flags are set to true here before the arguments are read, so only a switch
            // given on this run can turn them off.
            TimeViewImporter.Model.Services.Impl.BureauHealthCheckService.PerformCheckOfUsersInTimeView = true;
            TimeViewImporter.Model.Services.Impl.BureauExportService.PerformSetFirstInvoiceNumber = true;

            if (args.Length > 0)
            {
                Log.Info(String.Format("Parameters: {0}", string.Join(" ", args)));

                foreach (var arg in args)
                {
                    // Matching is case-insensitive, so -NoUserCheck also clears the flag; unknown
                    // arguments are ignored.
                    switch (arg.ToLower())
                    {
                        case "-nousercheck":
                            TimeViewImporter.Model.Services.Impl.BureauHealthCheckService.PerformCheckOfUsersInTimeView = false;
                            break;
                        case "-nonewinvoicenr":
                            TimeViewImporter.Model.Services.Impl.BureauExportService.PerformSetFirstInvoiceNumber = false;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Set up Logging.
        /// </summary>
        private static void SetupLogging()
        {
            // This guard keeps a second call from configuring log4net again.
            if (Log == null)
            {
                log4net.Config.XmlConfigurator.Configure(new FileInfo(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile));

                Log = log4net.LogManager.GetLogger(typeof(log4net.Repository.Hierarchy.Logger));
            }
        }

        private void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            LogExceptionAndShutdown(e);
        }

        private void LogExceptionAndShutdown(DispatcherUnhandledExceptionEventArgs e)
        {
            // Marking the event handled stops WPF from treating the exception as fatal, so the
            // logging and the orderly Shutdown below run instead.
            e.Handled = true;
            LogExceptionAndShutdown(e.Exception);
        }

        private void LogExceptionAndShutdown(Exception ex)
        {
            Log.Error(ExceptionHelper.GetExceptionInformation(ex, true));
            MessageBox.Show(global::BureauSynchronizer.Properties.ResourcesMain.Error_During_Synchronization_See_Log);

            Shutdown();
        }
    }
}
