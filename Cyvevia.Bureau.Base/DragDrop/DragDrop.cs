/*
 * Attached properties turn an ItemsControl into a drag source, a drop target, or both. A left
 * press remembers the item under the mouse, and moving past the system drag distance starts a WPF
 * drag that carries that item under a private data format. On a target, each DragOver and Drop
 * builds a DropInfo from the dragged item and the item under the mouse, and the attached
 * DropHandler sets its Effects; Drop reaches the handler's Drop only when that effect isn't None.
 * The pending drag sits in static fields shared by every drag source.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Cyvevia.Bureau.DragDrop
{
    /// <summary>
    /// Attached properties that let the items of an ItemsControl be dragged (IsDragSource) and
    /// dropped on its items (IsDropTarget), the drop being decided by DropHandler (an IDropTarget).
    /// </summary>
    public static class DragDrop
    {
        /// <summary>
        /// Drops accept only data stored under this format name, which the mouse-move handler uses
        /// when it starts a drag.
        /// </summary>
        private const string Format = "Cyvevia.Bureau.DragDrop.Item";

        // The item the left button went down on, and where: a drag starts only past the system's
        // drag distance from there, so a click (on the item or a button in it) stays a click.
        private static object dragItem;
        private static Point dragStart;

        public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, IsDragSourceChanged));

        public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, IsDropTargetChanged));

        public static readonly DependencyProperty DropHandlerProperty = DependencyProperty.RegisterAttached(
            "DropHandler", typeof(IDropTarget), typeof(DragDrop), new PropertyMetadata(null));

        public static bool GetIsDragSource(UIElement target) => (bool)target.GetValue(IsDragSourceProperty);

        public static void SetIsDragSource(UIElement target, bool value) => target.SetValue(IsDragSourceProperty, value);

        public static bool GetIsDropTarget(UIElement target) => (bool)target.GetValue(IsDropTargetProperty);

        public static void SetIsDropTarget(UIElement target, bool value) => target.SetValue(IsDropTargetProperty, value);

        public static IDropTarget GetDropHandler(UIElement target) => (IDropTarget)target.GetValue(DropHandlerProperty);

        public static void SetDropHandler(UIElement target, IDropTarget value) => target.SetValue(DropHandlerProperty, value);

        private static void IsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (UIElement)d;
            // Handlers are removed first, so at most one set stays attached and setting false
            // detaches them.
            element.PreviewMouseLeftButtonDown -= DragSource_PreviewMouseLeftButtonDown;
            element.PreviewMouseLeftButtonUp -= DragSource_PreviewMouseLeftButtonUp;
            element.PreviewMouseMove -= DragSource_PreviewMouseMove;
            if ((bool)e.NewValue)
            {
                element.PreviewMouseLeftButtonDown += DragSource_PreviewMouseLeftButtonDown;
                element.PreviewMouseLeftButtonUp += DragSource_PreviewMouseLeftButtonUp;
                element.PreviewMouseMove += DragSource_PreviewMouseMove;
            }
        }

        private static void IsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (UIElement)d;
            // AllowDrop follows the property, so the element gets drag events only while it is a
            // drop target.
            element.AllowDrop = (bool)e.NewValue;
            element.DragOver -= DropTarget_DragOver;
            element.Drop -= DropTarget_Drop;
            if ((bool)e.NewValue)
            {
                element.DragOver += DropTarget_DragOver;
                element.Drop += DropTarget_Drop;
            }
        }

        /// <summary>
        /// Walks up from the element that got the event towards the ItemsControl, asking at each
        /// level whether the element is an item container; gives that item, or null when the point
        /// lies inside no item, such as empty space.
        /// </summary>
        private static object ItemAt(ItemsControl itemsControl, object originalSource)
        {
            var element = originalSource as DependencyObject;
            while (element != null && element != itemsControl)
            {
                var item = itemsControl.ItemContainerGenerator.ItemFromContainer(element);
                if (item != DependencyProperty.UnsetValue)
                {
                    return item;
                }
                // Visual parents are followed where they exist; content elements that aren't
                // Visuals, such as text runs, have only a logical parent.
                element = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);
            }
            return null;
        }

        private static void DragSource_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var itemsControl = sender as ItemsControl;
            // Recorded even when null, so a press outside any item forgets the remembered drag.
            dragItem = itemsControl == null ? null : ItemAt(itemsControl, e.OriginalSource);
            dragStart = e.GetPosition(itemsControl);
        }

        private static void DragSource_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Releasing the button before the drag distance is reached leaves a plain click and
            // forgets the item.
            dragItem = null;
        }

        private static void DragSource_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            var itemsControl = sender as ItemsControl;
            if (itemsControl == null || e.LeftButton != MouseButtonState.Pressed || dragItem == null)
            {
                return;
            }

            var moved = e.GetPosition(itemsControl) - dragStart;
            // Either axis past its threshold starts the drag; with both thresholds at 4, a move of
            // (3, 2) keeps waiting and (5, 0) starts it.
            if (Math.Abs(moved.X) > SystemParameters.MinimumHorizontalDragDistance || Math.Abs(moved.Y) > SystemParameters.MinimumVerticalDragDistance)
            {
                var item = dragItem;
                // Cleared before DoDragDrop, which returns only when the drag ends, so another
                // drag needs a new press.
                dragItem = null;
                System.Windows.DragDrop.DoDragDrop(itemsControl, new DataObject(Format, item), DragDropEffects.Move);
            }
        }

        private static DropInfo CreateDropInfo(object sender, DragEventArgs e)
        {
            var itemsControl = sender as ItemsControl;
            if (itemsControl == null || !e.Data.GetDataPresent(Format))
            {
                return null;
            }
            // TargetItem is null when the mouse is over no item.
            return new DropInfo(e.Data.GetData(Format), ItemAt(itemsControl, e.OriginalSource));
        }

        private static void DropTarget_DragOver(object sender, DragEventArgs e)
        {
            var dropInfo = CreateDropInfo(sender, e);
            var handler = GetDropHandler((UIElement)sender);
            // Effects start as None, so data without the format or a target without DropHandler
            // refuses the drop; Handled keeps outer controls from handling the same drag.
            e.Effects = DragDropEffects.None;
            if (dropInfo != null && handler != null)
            {
                handler.DragOver(dropInfo);
                e.Effects = dropInfo.Effects;
            }
            e.Handled = true;
        }

        private static void DropTarget_Drop(object sender, DragEventArgs e)
        {
            var dropInfo = CreateDropInfo(sender, e);
            var handler = GetDropHandler((UIElement)sender);
            if (dropInfo != null && handler != null)
            {
                // DragOver is asked again at the drop point, so the handler judges the final
                // target before Drop runs.
                handler.DragOver(dropInfo);
                if (dropInfo.Effects != DragDropEffects.None)
                {
                    handler.Drop(dropInfo);
                }
            }
            e.Handled = true;
        }
    }
}
