using System;
using System.Linq;
using System.Windows;

namespace Cyvevia.Base.Services.DialogService
{
    /// <summary>
    /// Shows a view in a modal WPF window owned by the active window. A view model that can request
    /// its close (ShowDialogDefault.ICanRequestClose) closes the window through CloseRequest.
    /// </summary>
    internal class WpfDialogWindowService : IDialogWindowService
    {
        public bool? ShowDialog(Func<FrameworkElement> createView, object viewModel, DialogProvider.DialogOptions options)
        {
            var view = createView();
            view.DataContext = viewModel;
            var window = new Window
            {
                Content = view,
                Title = options.DialogTitle ?? string.Empty,
                ResizeMode = options.AllowResize ? ResizeMode.CanResize : ResizeMode.NoResize,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                SizeToContent = options.DialogSize.HasValue ? SizeToContent.Manual : SizeToContent.WidthAndHeight
            };
            if (options.DialogSize.HasValue)
            {
                window.Width = options.DialogSize.Value.Width;
                window.Height = options.DialogSize.Value.Height;
            }
            if (Application.Current != null)
            {
                window.Owner = Application.Current.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive) ?? Application.Current.MainWindow;
            }

            var closable = viewModel as DialogProvider.ShowDialogDefault.ICanRequestClose;
            EventHandler closeRequest = (s, e) => window.Close();
            if (closable != null)
            {
                closable.CloseRequest += closeRequest;
                window.Closing += (s, e) =>
                {
                    if (closable.CanBeClosed != null && !closable.CanBeClosed()) e.Cancel = true;
                };
                window.Closed += (s, e) =>
                {
                    closable.CloseRequest -= closeRequest;
                    if (closable.PerformOnClose != null) closable.PerformOnClose();
                };
            }
            var result = window.ShowDialog();
            // A dialog view model tells its answer in ReturnedOnClose (true for OK), which is what
            // the callers of ShowDialog take the result for.
            return closable?.ReturnedOnClose as bool? ?? result;
        }
    }
}
