/*
 * Drives the group-update window. ShowDialog loads the selected clients, refreshes the editor list
 * and opens the dialog. Run or TestRun then starts a BackgroundWorker whose DoWork walks the
 * clients and passes each selected one to the apply-changes task. The worker argument tells the
 * two modes apart: a real run passes true, asks for confirmation and commits each client's
 * transaction, while a test run passes nothing and never completes its transactions. The canRun
 * flag gates the commands, and bound counters report progress; ResetCounters zeroes them at the
 * start of each run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Behavior.WindowCloseManager;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors;


namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Impl
{
    class ChangeClientGroupVM: ViewModelBase, IChangeClientGroupVM, IWindowCloseManager
    {
        private readonly IApplyChangesTask applyChangesTask;
	    private readonly BackgroundWorker bw;
	    /// <summary>
	    /// Cleared when a run starts and set again by Cancel or on completion. CanRun reads it, so
	    /// Run and TestRun are disabled while it is false.
	    /// </summary>
	    private bool canRun = true;
	    private readonly IOpenDialogTask openDialogTask;
	    protected bool isDisposed;
	
        public ChangeClientGroupVM(ISetupConfigurator configurator)
        {
            openDialogTask = configurator.Resolve<IOpenDialogTask>();
            applyChangesTask = configurator.Resolve<IApplyChangesTask>();

            RunCommand = configurator.CreateCommand(Run, CanRun);

            TestRunCommand = configurator.CreateCommand(TestRun, CanRun);

            // Cancel is enabled exactly when CanRun is false, which also holds when no editor is
            // checked. Cancel itself returns early if the worker is idle.
            CancelCommand = configurator.CreateCommand(Cancel, () => !CanRun());

            RunButtonTextB = configurator.Create<string>(ResourcesAdministrator.Run);
            ClientsB = configurator.CreateCollection<ISelectedClientVM>();
            SplitterVMB = configurator.CreateFromContainer<ICollapsibleSplitterVM>();
            EditorManagerVMB = configurator.CreateFromContainer<IEditorManagerVM>();
            // Computed through the lambda from the clients collection rather than stored.
            ClientToUpdateCountB = configurator.Create(() => ClientsB.Value.Count);
            CurrentClientIndexB = configurator.Create(0);
            IgnoreCountB = configurator.Create(0);
            ErrorCountB = configurator.Create(0);

            // Star lengths split the panels 75 to 25, so the top panel takes three quarters of the
            // space.
            SplitterVMB.Value.TopPanel = new GridLength(75,GridUnitType.Star);
            SplitterVMB.Value.BottomPanel = new GridLength(25,GridUnitType.Star);

            // The same collection instances are passed once here. ShowDialog clears and refills
            // the clients collection in place rather than replacing it.
            applyChangesTask.Setup(ClientsB.Value, EditorManagerVMB.Value.UsedEditorsB.Value);

            // Cancellation support is required for CancelAsync in Cancel; without it, CancelAsync
            // throws InvalidOperationException.
            bw = new BackgroundWorker
            {
                WorkerSupportsCancellation = true
            };
            bw.DoWork += BwDoWork;
            bw.RunWorkerCompleted += BwRunWorkerCompleted;
        }


        public IBoundCollection<int> ItemsB { get; private set; }


        public IBoundProperty<ICollapsibleSplitterVM> SplitterVMB { get; private set; }

        public IBoundCollection<ISelectedClientVM> ClientsB { get; private set; }

        public IBoundProperty<IEditorManagerVM> EditorManagerVMB { get; private set; }

        public IBoundProperty<string> RunButtonTextB { get; private set; }
        public IBoundGetter<int> ClientToUpdateCountB { get; private set; }
        public IBoundProperty<int> CurrentClientIndexB { get; private set; }
        public IBoundProperty<int> IgnoreCountB { get; private set; }
        public IBoundProperty<int> ErrorCountB { get; private set; }

        public ICommand RunCommand { get; private set; }
        public ICommand TestRunCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }

        ~ChangeClientGroupVM()
        {
            Dispose(false);
        }


        private void Dispose(bool IsDisposed)
        {
            if (IsDisposed)
                return;

            IsDisposed = true;
        }


        /// <summary>
        /// Copies the caller's list into the bound collection, then refreshes the editor list
        /// before the dialog opens.
        /// </summary>
        public void ShowDialog(IList<ISelectedClientVM> clientVMs)
        {
            ClientsB.Value.Clear();
            clientVMs.ToList().ForEach(ClientsB.Value.Add);

            EditorManagerVMB.Value.Refresh();
            openDialogTask.Do(this);
        }


        /// <summary>
        /// Returns false, keeping the window open, only when an update is running and the user does
        /// not confirm cancelling. Otherwise it requests cancellation and allows the window to
        /// close.
        /// </summary>
        public bool Close()
        {
            if (bw.IsBusy)
            {
                var message = ResourcesAdministrator.Do_You_Want_To_Cancel_The_Running_Update;
                var caption = ResourcesAdministrator.Update_Is_Running;

                var messageOk = OkCancel.Show(message, caption, 
                    OkCancelDialogResult.Ok, DialogServiceIconEnum.Question);

                if (messageOk != OkCancelDialogResult.Ok)
                    return false;
            }

            // Cancel has no effect when the worker is idle, for example after a finished run.
            Cancel();

            return true;
        }


        private bool CanRun()
        {
            if (!canRun)
                return false;

            // Requires at least one used editor to be checked. For example, three editors that are
            // all unchecked make CanRun return false.
            return EditorManagerVMB.Value.UsedEditorsB.Value.Where(x => x.IsCheckedB.Value).Any();
        }


        private void TestRun()
        {
            if (bw.IsBusy)
                return;

            canRun = false;
            // Passing no argument marks a test run. In BwDoWork, a null argument skips the
            // confirmation and the commit.
            bw.RunWorkerAsync();
        }


        private void Run()
        {
            if (bw.IsBusy)
                return;

            canRun = false;
            // The true argument marks a real run.
            bw.RunWorkerAsync(true);
        }


        private void Cancel()
        {
            if (!bw.IsBusy)
                return;

            // canRun is reset right away, so the commands re-enable before the worker actually
            // stops. Completion sets it again.
            canRun = true;
            bw.CancelAsync();
        }


        private void BwDoWork(object sender, DoWorkEventArgs e)
        {
            // Sets the worker thread's cultures from the helper's culture name, so resource
            // strings read below, such as the status texts, come in that culture.
            ThreadCurrentCulturesHelper.SetCultures(ThreadCurrentCulturesHelper.CultureName);

            var IsArgNull = e.Argument == null;

            // Only a real run asks for confirmation. Any answer other than Ok ends the work before
            // the counters or clients are touched, and completion still re-enables the commands.
            if (!IsArgNull && OkCancel.Show(
                ResourcesAdministrator.Do_You_Really_Want_To_Update_All_Chosen_Clients,
                ResourcesAdministrator.Update_Client_Group,
                OkCancelDialogResult.Ok, DialogServiceIconEnum.Warning) != OkCancelDialogResult.Ok)
            {
                return;
            }

            ResetCounters();
            applyChangesTask.ResetStatus();

            // ToList takes a copy, so changes to the bound collection during the run do not break
            // the enumeration.
            foreach (var client in ClientsB.Value.ToList())
            {
                // Cancellation is checked once per client, so a client already being handled
                // finishes before the loop stops. Setting e.Cancel records that the run was
                // cancelled.
                if (bw.CancellationPending)
                {
                    e.Cancel = true;

                    break;
                }

                // Unselected clients are marked as ignored and counted, not handled.
                if (!client.IsSelectedB.Value)
                {
                    client.StatusB.Value = ResourcesAdministrator.Ignored;

                    IgnoreCountB.Value++;
                }
                else
                {
                    // Each client gets its own TransactionScope. In a real run, Complete commits
                    // it; in a test run, the scope is disposed without Complete, so work enlisted
                    // in it rolls back.
                    using (var scope = new TransactionScope())
                    {
                        applyChangesTask.Handle(client, IsArgNull);

                        if (!IsArgNull)
                            scope.Complete();
                    }

                    // After Handle, any status text other than OK counts as an error.
                    if (client.StatusB.Value != ResourcesAdministrator.OK)
                        ErrorCountB.Value++;
                }

                // Advances for ignored and handled clients alike, so after an uncancelled run it
                // equals the number of clients.
                CurrentClientIndexB.Value++;
            }
        }


        private void ResetCounters()
        {
            CurrentClientIndexB.Value = 0;
            ErrorCountB.Value = 0;
            IgnoreCountB.Value = 0;
        }


        /// <summary>
        /// Runs after finished, cancelled or declined work alike. InvalidateRequerySuggested makes
        /// WPF query CanExecute again, so the buttons refresh.
        /// </summary>
        private void BwRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            canRun = true;
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
