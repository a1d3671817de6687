/*
 * Adapts IMessageService to the WPF MessageBox. Three switches translate the buttons, the default
 * answer and the icon into WPF's types, and the box's result is translated back into a
 * MessageAnswer.
 */
using System.Windows;

namespace Cyvevia.Base.Services.DialogService
{
    /// <summary>
    /// Shows messages in a WPF message box.
    /// </summary>
    internal class WpfMessageService : IMessageService
    {
        public MessageAnswer Show(string text, string caption, MessageButtons buttons, MessageAnswer defaultAnswer,
            DialogServiceIconEnum icon, bool autoClose)
        {
            // Null text and caption are passed to the box as empty strings.
            var result = MessageBox.Show(text ?? string.Empty, caption ?? string.Empty, ToButton(buttons), ToImage(icon), ToResult(defaultAnswer));
            switch (result)
            {
                case MessageBoxResult.Yes: return MessageAnswer.Yes;
                case MessageBoxResult.No: return MessageAnswer.No;
                case MessageBoxResult.Cancel: return MessageAnswer.Cancel;
                // Example: an OK result, or any other unmapped result, gives Ok for the Ok and
                // OkCancel buttons, but for YesNo or YesNoCancel it gives the caller's default
                // answer.
                default: return buttons == MessageButtons.Ok || buttons == MessageButtons.OkCancel ? MessageAnswer.Ok : defaultAnswer;
            }
        }

        private static MessageBoxButton ToButton(MessageButtons buttons)
        {
            switch (buttons)
            {
                case MessageButtons.OkCancel: return MessageBoxButton.OKCancel;
                case MessageButtons.YesNo: return MessageBoxButton.YesNo;
                case MessageButtons.YesNoCancel: return MessageBoxButton.YesNoCancel;
                // MessageButtons.Ok, and any value not listed above, shows a single OK button.
                default: return MessageBoxButton.OK;
            }
        }

        private static MessageBoxResult ToResult(MessageAnswer answer)
        {
            switch (answer)
            {
                case MessageAnswer.Yes: return MessageBoxResult.Yes;
                case MessageAnswer.No: return MessageBoxResult.No;
                case MessageAnswer.Cancel: return MessageBoxResult.Cancel;
                // A default answer of Ok maps to OK.
                default: return MessageBoxResult.OK;
            }
        }

        /// <summary>
        /// Several of the ten icon values share one WPF image; for example, Stop, Error and Failure
        /// all show the error icon.
        /// </summary>
        private static MessageBoxImage ToImage(DialogServiceIconEnum icon)
        {
            switch (icon)
            {
                case DialogServiceIconEnum.Question: return MessageBoxImage.Question;
                case DialogServiceIconEnum.Warning:
                case DialogServiceIconEnum.Exclamation:
                case DialogServiceIconEnum.ExclamationMarkIcon: return MessageBoxImage.Warning;
                case DialogServiceIconEnum.Error:
                case DialogServiceIconEnum.Stop:
                case DialogServiceIconEnum.Failure: return MessageBoxImage.Error;
                case DialogServiceIconEnum.Info:
                case DialogServiceIconEnum.User: return MessageBoxImage.Information;
                // OK, and any value not listed above, shows no image.
                default: return MessageBoxImage.None;
            }
        }
    }
}
