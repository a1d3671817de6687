/*
 * Holds the heights of the rows above and below a splitter for binding. Both rows start at 1*, so
 * they begin the same size. Each setter raises its change notice on every assignment, even when
 * the value is unchanged.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Impl
{
    public class CollapsibleSplitterVM : ViewModelBase, ICollapsibleSplitterVM
    {
        private GridLength topPanel = new GridLength(1, GridUnitType.Star);
        private GridLength bottomPanel = new GridLength(1, GridUnitType.Star);

        public GridLength TopPanel
        {
            get { return topPanel; }
            set
            {
                topPanel = value;
                RaisePropertyChanged("TopPanel");
            }
        }

        public GridLength BottomPanel
        {
            get { return bottomPanel; }
            set
            {
                bottomPanel = value;
                RaisePropertyChanged("BottomPanel");
            }
        }
    }
}
