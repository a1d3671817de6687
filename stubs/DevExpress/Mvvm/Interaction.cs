// Stand-in for DevExpress.Mvvm.UI.Interactivity: behaviours attached to a WPF element through the
// Interaction.Behaviors attached collection. The behaviours and their collection are Freezables, as
// in WPF's interactivity libraries: set on the element, they take it as their inheritance context,
// so their bindings find the element's DataContext.
using System;
using System.Collections.Specialized;
using System.Windows;

namespace DevExpress.Mvvm.UI.Interactivity
{
    public abstract class Behavior : Freezable
    {
        public DependencyObject AssociatedObjectBase { get; private set; }

        internal void Attach(DependencyObject obj)
        {
            AssociatedObjectBase = obj;
            OnAttachedCore();
        }

        internal void Detach()
        {
            OnDetachingCore();
            AssociatedObjectBase = null;
        }

        internal abstract void OnAttachedCore();
        internal abstract void OnDetachingCore();

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected T AssociatedObject
        {
            get { return AssociatedObjectBase as T; }
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        internal override void OnAttachedCore()
        {
            OnAttached();
        }

        internal override void OnDetachingCore()
        {
            OnDetaching();
        }
    }

    public class BehaviorCollection : FreezableCollection<Behavior>
    {
        private readonly DependencyObject owner;

        public BehaviorCollection(DependencyObject owner)
        {
            this.owner = owner;
            ((INotifyCollectionChanged)this).CollectionChanged += OnCollectionChanged;
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (Behavior b in e.OldItems) b.Detach();
            if (e.NewItems != null)
                foreach (Behavior b in e.NewItems) b.Attach(owner);
        }

        protected override Freezable CreateInstanceCore()
        {
            return new BehaviorCollection(owner);
        }
    }

    public static class Interaction
    {
        public static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached("BehaviorsInternal", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection(obj);
                obj.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }
    }
}
