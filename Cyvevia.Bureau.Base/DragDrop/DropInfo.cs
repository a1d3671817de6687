/*
 * Carries one drag's data and target item between DragDrop and an IDropTarget, which answers by
 * setting Effects.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.DragDrop
{
    /// <summary>The dragged data and the item under the mouse.</summary>
    public class DropInfo
    {
        public DropInfo(object data, object targetItem)
        {
            Data = data;
            TargetItem = targetItem;
            // None until a handler sets another effect, so a drop stays refused by default.
            Effects = DragDropEffects.None;
        }

        public object Data { get; }

        public object TargetItem { get; }

        public Type DropTargetAdorner { get; set; }

        public DragDropEffects Effects { get; set; }
    }
}
