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

        /// <summary>Holds the given collection itself, so changes to it show in Value.</summary>
        public BoundCollection(ObservableCollection<T> items)
        {
            Value = items;
        }

        public ObservableCollection<T> Value { get; }
    }
}
