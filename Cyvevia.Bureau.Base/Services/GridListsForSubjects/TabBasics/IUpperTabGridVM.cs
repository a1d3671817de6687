using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics
{
    /// <summary>A list screen: its grid view and the upper tabs opened from it.</summary>
    public interface IUpperTabGridVM
    {
        NjTableViewBase View { get; }

        ObservableCollection<IUpperTabItemVM> TabItems { get; }

        IBoundProperty<IUpperTabItemVM> SelectedTabItemB { get; }

        void CloseTab(IUpperTabDetailsVM detailsVM);

        void CloseTab(IUpperTabDetailsVM detailsVM, bool waitCursor);

        void Remove(IUpperTabDetailsVM detailsVM);
    }
}
