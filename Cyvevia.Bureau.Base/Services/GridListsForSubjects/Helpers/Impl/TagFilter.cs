/*
 * Keeps a tag-filtered view of communication rows. Init stores the collections and the callback,
 * subscribes Recompute to changes of the rows and of the selected tags, and runs it once.
 * Recompute rebuilds the filtered list, refills the available tags and then calls the callback.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.Helpers.Interfaces;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.Helpers.Impl
{
    public class TagFilter : ITagFilter
    {
        private ObservableCollection<CommunicationModel> models;
        private ObservableCollection<ItemTag> selectedTags;
        private ObservableCollection<ItemTag> availableTags;
        private Action changed;
        /// <summary>
        /// Starts empty so that FilteredCollection is not null before Init; each Recompute replaces
        /// it with a new list.
        /// </summary>
        private List<CommunicationModel> filtered = new List<CommunicationModel>();

        public void Init(ObservableCollection<CommunicationModel> models, ObservableCollection<ItemTag> selectedTags,
            ObservableCollection<ItemTag> availableTags, ListViewTypeEnum listType, Action changed)
        {
            this.models = models;
            this.selectedTags = selectedTags;
            this.availableTags = availableTags;
            this.changed = changed;
            models.CollectionChanged += (s, e) => Recompute();
            selectedTags.CollectionChanged += (s, e) => Recompute();
            Recompute();
        }

        public IEnumerable<CommunicationModel> FilteredCollection
        {
            get { return filtered; }
        }

        public bool IsTagsBeingUsed
        {
            get { return selectedTags != null && selectedTags.Any(); }
        }

        private void Recompute()
        {
            var selectedIds = selectedTags.Select(x => x.Id).ToList();
            // All over an empty selection is true, so with no tags selected every row passes.
            filtered = models.Where(m => selectedIds.All(id => Tags(m).Any(t => t.Id == id))).ToList();

            // Distinct by Id, keeping the first instance seen, without the selected ids, sorted by
            // name.
            var available = models.SelectMany(Tags).GroupBy(x => x.Id).Select(g => g.First())
                .Where(x => !selectedIds.Contains(x.Id)).OrderBy(x => x.Name).ToList();
            availableTags.Clear();
            available.ForEach(availableTags.Add);

            changed?.Invoke();
        }

        private static IEnumerable<ItemTag> Tags(CommunicationModel model)
        {
            // Rows without a communication object carry no tags, so they fail any nonempty
            // selection.
            return model.CommunicationObject == null ? Enumerable.Empty<ItemTag>() : model.CommunicationObject.ItemTags;
        }
    }
}
