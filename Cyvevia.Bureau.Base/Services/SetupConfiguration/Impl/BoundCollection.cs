using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl
{
    public class BoundCollection<T> : IBoundCollection<T>
    {
        public BoundCollection(IEnumerable<T> items)
        {
            Value = new ObservableCollection<T>(items);
        }

        public ObservableCollection<T> Value { get; }
    }
}
