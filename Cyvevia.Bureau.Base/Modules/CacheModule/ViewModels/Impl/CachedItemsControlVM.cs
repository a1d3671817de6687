/*
 * Backs a combo box over a cached list: Initialize resolves the cache and fills Items with an
 * empty choice followed by the cache's rows, and Refresh refills them while the selected id stays.
 * A real change of SelectedId raises PropertyChanged and SelectedIdChanged.
 */
using System;
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Modules.CacheModule.Model;
using Cyvevia.Bureau.Base.Services.Impl;
using Unity;

namespace Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels.Impl
{
    public class CachedItemsControlVM : ViewModelBase, ICachedItemsControlVM
    {
        private readonly IUnityContainer container;
        private ICachedItems cache;
        private string nullText;
        private int? selectedId;
        private bool isRefreshing;

        public CachedItemsControlVM(IUnityContainer container)
        {
            this.container = container;
        }

        public event EventHandler<SelectedIdChangedEventArgs> SelectedIdChanged;

        public ObservableCollection<CachedItem> Items { get; } = new ObservableCollection<CachedItem>();

        public int? SelectedId
        {
            get { return selectedId; }
            set
            {
                // The combo pushes null while Refresh clears the list under it; the selection stays.
                if (isRefreshing || selectedId == value)
                {
                    return;
                }
                // Reached only for a different id outside Refresh, so each real change notifies
                // once.
                selectedId = value;
                RaisePropertyChanged(nameof(SelectedId));
                SelectedIdChanged?.Invoke(this, new SelectedIdChangedEventArgs(value));
            }
        }

        public void Initialize<TCache>(string nullText) where TCache : ICachedItems
        {
            // The cache is resolved here, so Refresh can only run after Initialize.
            cache = container.Resolve<TCache>();
            this.nullText = nullText;
            Refresh();
        }

        public void Refresh()
        {
            isRefreshing = true;
            Items.Clear();
            // The empty choice has Id null, which matches SelectedId null.
            Items.Add(new CachedItem { Id = null, Name = nullText });
            foreach (var item in cache.GetItems())
            {
                Items.Add(item);
            }
            isRefreshing = false;
            // Raised after the refill so the combo box finds the kept id again among the new
            // items.
            RaisePropertyChanged(nameof(SelectedId));
        }
    }
}
