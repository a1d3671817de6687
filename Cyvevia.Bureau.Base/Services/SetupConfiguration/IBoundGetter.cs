using System.ComponentModel;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration
{
    /// <summary>
    /// A read-only value a view binds to (Path=X.Value); it is computed each time it is read.
    /// RefreshAllBindings tells the views to read it again.
    /// </summary>
    public interface IBoundGetter<T> : INotifyPropertyChanged
    {
        T Value { get; }

        void RefreshAllBindings();
    }
}
