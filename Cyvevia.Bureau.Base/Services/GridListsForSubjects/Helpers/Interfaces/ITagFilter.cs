using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.Helpers.Interfaces
{
    /// <summary>
    /// Filters a list's rows by the tags the user selected: FilteredCollection holds the rows that
    /// carry every selected tag (all rows while none is selected). It follows changes of the rows
    /// and of the selected tags, keeps the available tags (those the rows carry, not selected) and
    /// calls the changed action after each recomputation.
    /// </summary>
    public interface ITagFilter
    {
        void Init(ObservableCollection<CommunicationModel> models, ObservableCollection<ItemTag> selectedTags,
            ObservableCollection<ItemTag> availableTags, ListViewTypeEnum listType, Action changed);

        IEnumerable<CommunicationModel> FilteredCollection { get; }

        bool IsTagsBeingUsed { get; }
    }
}
