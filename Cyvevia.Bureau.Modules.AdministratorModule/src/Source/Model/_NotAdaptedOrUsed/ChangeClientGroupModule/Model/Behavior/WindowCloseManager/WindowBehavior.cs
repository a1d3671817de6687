/*
 * A change callback turns the attached boolean into a subscription on Window.Closing. The
 * subscription is added when the value becomes true and removed when it becomes false. At closing
 * time the static handler looks up an IWindowCloseManager and cancels the close when its Close
 * returns false.
 */
using System.ComponentModel;
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Behavior.WindowCloseManager
{
    /// <summary>
    /// Attached property for windows: with UseCloseManager set, closing the window first asks its
    /// content's data context (an IWindowCloseManager) whether it may close.
    /// </summary>
    public static class WindowBehavior
    {
        public static readonly DependencyProperty UseCloseManagerProperty =
            DependencyProperty.RegisterAttached("UseCloseManager", typeof(bool), typeof(WindowBehavior),
                new PropertyMetadata(false, OnUseCloseManagerChanged));

        public static bool GetUseCloseManager(Window window)
        {
            return (bool)window.GetValue(UseCloseManagerProperty);
        }

        public static void SetUseCloseManager(Window window, bool value)
        {
            window.SetValue(UseCloseManagerProperty, value);
        }

        /// <summary>
        /// The property system calls this only when the value actually changes, so setting true
        /// twice does not subscribe the handler twice.
        /// </summary>
        private static void OnUseCloseManagerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var window = d as Window;
            // On anything other than a Window the value is stored but has no effect.
            if (window == null) return;
            if ((bool)e.NewValue)
                window.Closing += OnWindowClosing;
            else
                window.Closing -= OnWindowClosing;
        }

        private static void OnWindowClosing(object sender, CancelEventArgs e)
        {
            var window = (Window)sender;
            var element = window.Content as FrameworkElement;
            // If Content is a FrameworkElement, its DataContext is used even when that is null,
            // with no fallback to the window's DataContext. When no manager is found, the close
            // goes ahead.
            var manager = (element != null ? element.DataContext : window.DataContext) as IWindowCloseManager;
            if (manager != null && !manager.Close()) e.Cancel = true;
        }
    }
}
