/*
 * Exposes a DevExpress grid's current filtered and sorted rows as a bindable list. The list is
 * refreshed when the behavior attaches, when the grid's filter changes and when its items source
 * is replaced.
 */
using System.Collections;
using System.Linq;
using System.Windows;
using DevExpress.Mvvm.UI.Interactivity;
using DevExpress.Xpf.Grid;
using Studio.Base.DocumentSavingModule.Source.ViewModels.Impl;

namespace Studio.Base.DocumentSavingModule.Source.Behaviours
{
    public class FilteredDataHelper : Behavior<GridControl>
    {
        /// <summary>
        /// Registered with empty metadata, so the value is null until the first update.
        /// </summary>
        public static readonly DependencyProperty FilteredDataProperty =
            DependencyProperty.Register("FilteredData", typeof (IList), typeof (FilteredDataHelper),
                new PropertyMetadata());

        public IList FilteredData
        {
            get { return (IList) GetValue(FilteredDataProperty); }
            set { SetValue(FilteredDataProperty, value); }
        }

        protected void UpdateFilteredData()
        {

            // SetCurrentValue changes the value without replacing a binding set on FilteredData.
            // Every row must be a TransitFolderMonitorFileViewModel or Cast throws. ToList takes a
            // snapshot, so it goes stale until the next filter or source change.
            SetCurrentValue(FilteredDataProperty,
                AssociatedObject == null
                    ? null
                    : (AssociatedObject.DataController.GetAllFilteredAndSortedRows().Cast<TransitFolderMonitorFileViewModel>().ToList()));
        }

        protected void OnGridItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            UpdateFilteredData();
        }

        protected void OnGridFilterChanged(object sender, RoutedEventArgs e)
        {
            UpdateFilteredData();
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            // Filled before subscribing, so the list is set even if no grid event ever fires.
            UpdateFilteredData();
            AssociatedObject.FilterChanged += OnGridFilterChanged;
            AssociatedObject.ItemsSourceChanged += OnGridItemsSourceChanged;
        }

        protected override void OnDetaching()
        {
            // Handlers are removed so the grid holds no reference to this behavior after
            // detaching.
            AssociatedObject.FilterChanged -= OnGridFilterChanged;
            AssociatedObject.ItemsSourceChanged -= OnGridItemsSourceChanged;
            base.OnDetaching();
        }
    }
}
