using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Cyvevia.Base.Services.Impl
{
    /// <summary>Base of bindable objects: property-change notification named by an expression.</summary>
    public abstract class NotificationObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>RaisePropertyChanged(() => Property).</summary>
        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(((MemberExpression)property.Body).Member.Name));
        }
    }
}
