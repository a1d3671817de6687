using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl
{
    public class BoundProperty<T> : IBoundProperty<T>
    {
        private T value;

        public BoundProperty(T value)
        {
            this.value = value;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public Action<T> After { get; set; }

        public Func<T, bool> Before { get; set; }

        public void RefreshAllBindings()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
        }

        public T Value
        {
            get { return value; }
            set
            {
                if (EqualityComparer<T>.Default.Equals(this.value, value))
                {
                    return;
                }
                if (Before != null && Before(value))
                {
                    return;
                }
                this.value = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
                After?.Invoke(value);
            }
        }
    }
}
