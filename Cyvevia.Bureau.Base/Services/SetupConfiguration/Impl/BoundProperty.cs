/*
 * Holds one bindable value and guards changes to it. The setter checks equality, asks Before,
 * stores, notifies and then calls After. ValidationFunc answers both IDataErrorInfo members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl
{
    public class BoundProperty<T> : IBoundProperty<T>, IDataErrorInfo
    {
        private T value;

        public BoundProperty(T value)
        {
            this.value = value;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public Action<T> After { get; set; }

        public Func<T, bool> Before { get; set; }

        public bool HasValue
        {
            // For example, an int of 0 gives false and 5 gives true; a null reference gives false.
            get { return !EqualityComparer<T>.Default.Equals(value, default(T)); }
        }

        public Func<T, string> ValidationFunc { get; set; }

        string IDataErrorInfo.Error
        {
            get { return ValidationFunc?.Invoke(value); }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get { return columnName == nameof(Value) ? ValidationFunc?.Invoke(value) : null; }
        }

        public void RefreshAllBindings()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
        }

        public T Value
        {
            get { return value; }
            set
            {
                // An equal value stops here, so Before, PropertyChanged and After are all skipped.
                if (EqualityComparer<T>.Default.Equals(this.value, value))
                {
                    return;
                }
                // Example: with Before = v => v < 0, setting -1 keeps the old value and raises no
                // notification.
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
