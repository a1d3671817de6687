using System;

namespace Cyvevia.Bureau.DragDrop
{
    /// <summary>How a drop target is marked while an item is dragged over it.</summary>
    public static class DropTargetAdorners
    {
        public static Type Highlight => typeof(DropTargetHighlightAdorner);

        /// <summary>Marks the target item as highlighted.</summary>
        public class DropTargetHighlightAdorner
        {
        }
    }
}
