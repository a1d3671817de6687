using System;
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels
{
    /// <summary>A list view of a list screen (which rows it shows).</summary>
    public class ListViewItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public ListViewSubTypeEnum SubType { get; set; }
    }

    /// <summary>
    /// The list views of a list screen: the one selected decides the rows shown
    /// (SelectedListViewSubType); selecting another one runs OnNewListSelectedAction.
    /// </summary>
    public interface IListManagerVM
    {
        ObservableCollection<ListViewItem> Lists { get; }

        ListViewItem SelectedList { get; set; }

        ListViewSubTypeEnum SelectedListViewSubType { get; }

        Action OnNewListSelectedAction { get; set; }

        /// <summary>Sets up the list views of the list type on the view; defaultColumns are shown first.</summary>
        void Init(ListViewTypeEnum listType, NjTableViewBase view, object owner, string[] defaultColumns);

        /// <summary>Selects the list view with this id.</summary>
        void ShowList(int id);
    }
}
