using System;
using Cyvevia.Bureau.Base.Modules.CacheModule.Model;

namespace Cyvevia.Bureau.Base.Modules.CacheModule.ViewModels
{
    /// <summary>
    /// A combo box over a cached list (TCache), with an empty choice named nullText first.
    /// </summary>
    public interface ICachedItemsControlVM
    {
        void Initialize<TCache>(string nullText) where TCache : ICachedItems;

        event EventHandler<SelectedIdChangedEventArgs> SelectedIdChanged;

        int? SelectedId { get; set; }

        /// <summary>Reads the list again, keeping the selection.</summary>
        void Refresh();
    }
}
