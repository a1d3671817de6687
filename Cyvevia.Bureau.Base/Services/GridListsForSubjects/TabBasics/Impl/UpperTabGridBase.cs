using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl
{
    /// <summary>
    /// Base of a list screen's grid: the grid view with its saved list views (ListManagerVMB), the
    /// row count, the column chooser, the upper tabs opened from the list and the preview
    /// (CurrentUpperTabDetailVM) of the current row.
    /// </summary>
    public abstract class UpperTabGridBase : ViewModelBase
    {
        private NjTableViewBase view;

        protected UpperTabGridBase(ISetupConfigurator configurator)
        {
            Configurator = configurator;
            TabItems = new ObservableCollection<IUpperTabItemVM>();
            SelectedTabItemB = configurator.Create<IUpperTabItemVM>();
            RowInfoB = configurator.Create<string>();
            ListManagerVMB = configurator.CreateFromContainer<IListManagerVM>();
            ShowSendMailToManyVisibiltyB = configurator.Create(true);
            ColumnChooserSource = new ObservableCollection<ColumnChooserGroup>();
            CreateNewCommand = configurator.CreateCommand(CreateNew);
            RefreshListCommand = configurator.CreateCommand(() => WaitCursor.Use(RefreshList));
        }

        public ISetupConfigurator Configurator { get; private set; }

        public NjTableViewBase View
        {
            get { return view; }
            set
            {
                view = value;
                RaisePropertyChanged("View");
            }
        }

        public ObservableCollection<IUpperTabItemVM> TabItems { get; private set; }

        public IBoundProperty<IUpperTabItemVM> SelectedTabItemB { get; private set; }

        /// <summary>The number of rows shown.</summary>
        public IBoundProperty<string> RowInfoB { get; private set; }

        public IBoundProperty<IListManagerVM> ListManagerVMB { get; private set; }

        public ObservableCollection<ColumnChooserGroup> ColumnChooserSource { get; set; }

        /// <summary>Whether the list offers e-mail to many people.</summary>
        public IBoundProperty<bool> ShowSendMailToManyVisibiltyB { get; private set; }

        public ICommand CreateNewCommand { get; private set; }

        public ICommand RefreshListCommand { get; private set; }

        /// <summary>The detail view of the current row (the preview), or null.</summary>
        protected abstract IUpperTabDetailsVM CurrentUpperTabDetailVM { get; }

        public virtual void RefreshList()
        {
        }

        public virtual Task RefreshListAsync()
        {
            return Task.Run(() => RefreshList());
        }

        protected virtual void CreateNew()
        {
        }

        /// <summary>Disposes the outgoing preview unless it is open as a tab or is the new one.</summary>
        protected void DisposePreviousIfPossible(IUpperTabDetailsVM previous, IUpperTabDetailsVM next)
        {
            if (previous == null || ReferenceEquals(previous, next) || TabItems.Contains(previous) || previous.IsDisposed)
                return;
            previous.Dispose();
        }

        /// <summary>
        /// Asks whether the detail's changes are saved (Yes saves, No discards them); true when the
        /// user cancels, so the caller stays where it is.
        /// </summary>
        protected bool DefaultAskIfUserWantsToSaveTask(IUpperTabDetailsVM detailsVM)
        {
            var cancelled = false;
            var subject = detailsVM.Subject;
            var ask = Configurator.Resolve<IAskIfUserWantsToSaveTask>();
            System.Action no = () => detailsVM.Dispose();
            System.Action cancel = () => cancelled = true;
            System.Action yes = () =>
            {
                if (detailsVM.CanSave())
                    detailsVM.Save();
                else
                    ask.InvalidSubjectAskIfClose(string.Empty, no, cancel, subject == null ? string.Empty : subject.PersonFullName);
            };
            ask.Do(subject == null ? string.Empty : subject.PersonFullName, yes, no, cancel,
                subject != null && subject.IsValid(), subject == null ? string.Empty : subject.PersonFullName);
            return cancelled;
        }

        /// <summary>Closes the tab when it may be closed.</summary>
        public void CloseTab(IUpperTabDetailsVM detailsVM)
        {
            CloseTab(detailsVM, false);
        }

        public void CloseTab(IUpperTabDetailsVM detailsVM, bool waitCursor)
        {
            if (detailsVM == null || !detailsVM.CanClose()) return;
            if (waitCursor)
                WaitCursor.Use(() => Remove(detailsVM));
            else
                Remove(detailsVM);
        }

        /// <summary>Takes the tab away (selecting the list again when it was selected) and disposes it.</summary>
        public void Remove(IUpperTabDetailsVM detailsVM)
        {
            if (ReferenceEquals(SelectedTabItemB.Value, detailsVM))
                SelectedTabItemB.Value = TabItems.Count > 0 && !ReferenceEquals(TabItems[0], detailsVM) ? TabItems[0] : null;
            TabItems.Remove(detailsVM);
            if (!ReferenceEquals(CurrentUpperTabDetailVM, detailsVM) && !detailsVM.IsDisposed)
                detailsVM.Dispose();
        }
    }
}
