/*
 * Wraps a function as a bindable read-only value. Nothing is cached: each read of Value calls
 * getter again. Views pick up new results only after RefreshAllBindings raises PropertyChanged.
 */
using System;
using System.ComponentModel;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl
{
    public class BoundGetter<T> : IBoundGetter<T>
    {
        private readonly Func<T> getter;

        public BoundGetter(Func<T> getter)
        {
            this.getter = getter;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public T Value
        {
            get { return getter(); }
        }

        public void RefreshAllBindings()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
        }
    }
}
