using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl
{
    /// <summary>
    /// The tags to choose from (all tags in the database), the chosen ones and the address type; OK
    /// and Cancel close the dialog (ReturnedOnClose true for OK).
    /// </summary>
    public class AddTagsDialogVM : ViewModelBase, IAddTagsDialogVM, IOkCancelCommands, ICanRequestClose
    {
        public AddTagsDialogVM(ISetupConfigurator configurator)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                AvailableTags = new ObservableCollection<ItemTag>(context.ItemTags.OrderBy(x => x.Name).ToList());
            }
            SelectedTags = new ObservableCollection<ItemTag>();
            AddTagCommand = configurator.CreateCommand<ItemTag>(x => { if (x != null && !SelectedTags.Contains(x)) SelectedTags.Add(x); });
            RemoveTagCommand = configurator.CreateCommand<ItemTag>(x => SelectedTags.Remove(x));
            SelectedEMailType = EMailType.EmailPrivate;
            OkCommand = configurator.CreateCommand(() => Close(true));
            CancelCommand = configurator.CreateCommand(() => Close(false));
        }

        public ICommand OkCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }
        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        public ObservableCollection<ItemTag> AvailableTags { get; private set; }

        public ObservableCollection<ItemTag> SelectedTags { get; private set; }

        public ICommand AddTagCommand { get; private set; }

        public ICommand RemoveTagCommand { get; private set; }

        public EMailType SelectedEMailType { get; set; }

        public List<int> SelectedTagIds
        {
            get { return SelectedTags.Select(x => x.Id).ToList(); }
        }

        private void Close(bool ok)
        {
            ReturnedOnClose = ok;
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}
