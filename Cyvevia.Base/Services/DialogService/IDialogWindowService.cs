using System;
using System.Windows;

namespace Cyvevia.Base.Services.DialogService
{
    /// <summary>
    /// Shows a view modally with the view model as its data context. DialogProvider.WindowService
    /// holds the one in use (a WPF window unless another is set).
    /// </summary>
    public interface IDialogWindowService
    {
        bool? ShowDialog(Func<FrameworkElement> createView, object viewModel, DialogProvider.DialogOptions options);
    }
}
