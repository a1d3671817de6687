namespace Cyvevia.Bureau.Base.Services.GridLists.Services
{
    /// <summary>Records the kinds of layout change made to a grid since it was last cleared.</summary>
    public interface ILayoutChangeMonitor
    {
        LayoutChangeType Changes { get; set; }
    }
}
