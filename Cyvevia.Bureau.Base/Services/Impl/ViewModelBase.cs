/*
 * Raises PropertyChanged for view models, either by a property name or by a lambda naming the
 * property, whose name is read from the expression tree.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Cyvevia.Bureau.Base.Services.Impl
{
    /// <summary>Base of the view models: property-change notification by name or by expression.</summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>RaisePropertyChanged(() => Property).</summary>
        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            // The body must be a plain member access such as () => Name; any other lambda body
            // makes this cast throw InvalidCastException.
            RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);
        }
    }
}
