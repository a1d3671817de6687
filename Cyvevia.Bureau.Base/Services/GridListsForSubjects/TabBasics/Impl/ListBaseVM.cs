using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl
{
    /// <summary>Base of a module's list screen: commands to close and refresh its current tab.</summary>
    public abstract class ListBaseVM : ViewModelBase
    {
        private bool isCurrentlyShowing;

        protected ListBaseVM(ISetupConfigurator configurator)
        {
            Configurator = configurator;
            CloseCurrentTabCmd = configurator.CreateCommand(CloseCurrentTab);
            RefreshTabCmd = configurator.CreateCommand(RefreshTab);
        }

        protected ISetupConfigurator Configurator { get; private set; }

        public ICommand CloseCurrentTabCmd { get; set; }

        public ICommand RefreshTabCmd { get; set; }

        protected virtual void CloseCurrentTab()
        {
        }

        protected virtual void RefreshTab()
        {
        }

        /// <summary>Whether the screen is the one shown; the host sets it.</summary>
        public virtual bool IsCurrentlyShowing
        {
            get { return isCurrentlyShowing; }
            set
            {
                isCurrentlyShowing = value;
                RaisePropertyChanged("IsCurrentlyShowing");
            }
        }
    }
}
