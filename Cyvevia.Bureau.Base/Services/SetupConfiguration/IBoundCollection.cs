using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration
{
    /// <summary>
    /// A list a view binds to (Path=X.Value); adding or removing items updates the view.
    /// </summary>
    public interface IBoundCollection<T>
    {
        ObservableCollection<T> Value { get; }
    }
}
