using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Impl
{
    /// <summary>A splitter between a top and a bottom panel; the sizes are the panels' row heights.</summary>
    public interface ICollapsibleSplitterVM
    {
        GridLength TopPanel { get; set; }

        GridLength BottomPanel { get; set; }
    }
}
