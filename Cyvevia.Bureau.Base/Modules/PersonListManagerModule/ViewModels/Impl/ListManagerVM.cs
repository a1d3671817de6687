using System;
using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels.Impl
{
    /// <summary>
    /// The system list views of each list type (active / inactive administrators or clients), the
    /// first one selected (through SelectedList, so the new-list action loads it). Init shows the
    /// default columns (and the key-less ones marked to show initially when none are given).
    /// </summary>
    public class ListManagerVM : ViewModelBase, IListManagerVM
    {
        private ListViewItem selectedList;

        public ListManagerVM()
        {
            Lists = new ObservableCollection<ListViewItem>();
        }

        public ObservableCollection<ListViewItem> Lists { get; private set; }

        public Action OnNewListSelectedAction { get; set; }

        public ListViewItem SelectedList
        {
            get { return selectedList; }
            set
            {
                if (ReferenceEquals(selectedList, value)) return;
                selectedList = value;
                RaisePropertyChanged("SelectedList");
                OnNewListSelectedAction?.Invoke();
            }
        }

        public ListViewSubTypeEnum SelectedListViewSubType
        {
            get { return selectedList == null ? default(ListViewSubTypeEnum) : selectedList.SubType; }
        }

        public void Init(ListViewTypeEnum listType, NjTableViewBase view, object owner, string[] defaultColumns)
        {
            Lists.Clear();
            if (listType == ListViewTypeEnum.AdministratorList)
            {
                Lists.Add(new ListViewItem { Id = 1, Name = ListViewSubTypeEnum.ActiveAdministrators.ToString(), SubType = ListViewSubTypeEnum.ActiveAdministrators });
                Lists.Add(new ListViewItem { Id = 2, Name = ListViewSubTypeEnum.InactiveAdministrators.ToString(), SubType = ListViewSubTypeEnum.InactiveAdministrators });
            }
            else
            {
                Lists.Add(new ListViewItem { Id = 1, Name = ListViewSubTypeEnum.ActiveClients.ToString(), SubType = ListViewSubTypeEnum.ActiveClients });
                Lists.Add(new ListViewItem { Id = 2, Name = ListViewSubTypeEnum.InactiveClients.ToString(), SubType = ListViewSubTypeEnum.InactiveClients });
            }

            if (view != null)
            {
                foreach (var column in view.ColumnsSource)
                {
                    column.Visible = !column.IsHiddenAlways
                        && (defaultColumns != null ? defaultColumns.Contains(column.FieldName) : column.IsShownInitially);
                }
            }
            SelectedList = Lists.First();
        }

        public void ShowList(int id)
        {
            var list = Lists.FirstOrDefault(x => x.Id == id);
            if (list != null) SelectedList = list;
        }
    }
}
