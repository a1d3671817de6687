using System;
using System.ComponentModel;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration
{
    /// <summary>
    /// A value a view binds to (Path=X.Value). Setting a different value notifies the view and then
    /// calls After with the new value.
    /// </summary>
    public interface IBoundProperty<T> : INotifyPropertyChanged
    {
        T Value { get; set; }

        Action<T> After { get; set; }

        /// <summary>Asked with the new value before it is set; returning true cancels the change.</summary>
        Func<T, bool> Before { get; set; }

        /// <summary>Tells the views bound to Value to read it again (after a change inside it).</summary>
        void RefreshAllBindings();

        /// <summary>Whether Value differs from the type's default (null, 0, DateTime.MinValue).</summary>
        bool HasValue { get; }

        /// <summary>Checks the value for the views (IDataErrorInfo): the error text, or null when valid.</summary>
        Func<T, string> ValidationFunc { get; set; }
    }
}
