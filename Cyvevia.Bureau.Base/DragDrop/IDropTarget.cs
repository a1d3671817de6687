namespace Cyvevia.Bureau.DragDrop
{
    /// <summary>A view model that decides where dragged items may go and takes them.</summary>
    public interface IDropTarget
    {
        /// <summary>Sets Effects (and an adorner) when the drop is allowed here.</summary>
        void DragOver(DropInfo dropInfo);

        void Drop(DropInfo dropInfo);
    }
}
