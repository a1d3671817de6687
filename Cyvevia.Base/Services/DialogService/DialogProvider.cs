/*
 * Static entry points for message boxes and modal dialogs, routed through two replaceable
 * services. MessageService and WindowService create the WPF implementations on first read, unless
 * a setter has put another implementation in place before that. If a setter runs first, the WPF
 * ones are never built. Each MessageBox nested class maps its own result enum to MessageAnswer and
 * back again. ShowDialogDefault wraps WindowService.ShowDialog and declares the interfaces that a
 * dialog's view model implements.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace Cyvevia.Base.Services.DialogService
{
    /// <summary>
    /// Message boxes and modal dialogs. Callers name its parts as DialogProvider.MessageBox.Ok,
    /// MessageBox.YesNo (with "using static ...DialogProvider"), ShowDialogDefault.ShowDialog and
    /// ShowDialogDefault.IOkCancelCommands.
    /// </summary>
    public static class DialogProvider
    {
        private static IMessageService messageService;
        private static IDialogWindowService windowService;

        public static IMessageService MessageService
        {
            // Setting the property to null makes the next read create a new WPF service.
            get { return messageService ?? (messageService = CreateWpfMessageService()); }
            set { messageService = value; }
        }

        public static IDialogWindowService WindowService
        {
            get { return windowService ?? (windowService = CreateWpfWindowService()); }
            set { windowService = value; }
        }

        /// <summary>
        /// NoInlining keeps this construction in its own method, which runs only when the getter
        /// finds no service.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IMessageService CreateWpfMessageService()
        {
            return new WpfMessageService();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IDialogWindowService CreateWpfWindowService()
        {
            return new WpfDialogWindowService();
        }

        public class DialogOptions
        {
            public DialogOptions()
            {
                // AllowResize is the only option that is on by default; the others start as false
                // or null.
                AllowResize = true;
            }

            public string DialogTitle { get; set; }
            public bool AllowResize { get; set; }
            /// <summary>
            /// When this is null, WpfDialogWindowService sizes the window to its content.
            /// </summary>
            public Size? DialogSize { get; set; }
            public bool ShowInTaskBar { get; set; }
            public bool UseCloseButton { get; set; }
        }

        public static class MessageBox
        {
            public enum YesNoDialogResult
            {
                Yes,
                No
            }

            public enum OkCancelDialogResult
            {
                Ok,
                /// <summary>
                /// OkDialog has the same value as Ok, so the two compare equal and a switch cannot
                /// list both.
                /// </summary>
                OkDialog = Ok,
                Cancel
            }

            public enum YesNoCancelDialogResult
            {
                Yes,
                No,
                Cancel
            }

            public static class Ok
            {
                public static void Show(string text)
                {
                    // The caption stays null here; WpfMessageService shows a null caption as an
                    // empty string.
                    Show(text, null, DialogServiceIconEnum.Info);
                }

                public static void Show(string text, string caption)
                {
                    Show(text, caption, DialogServiceIconEnum.Info);
                }

                public static void Show(string text, string caption, DialogServiceIconEnum icon, bool autoClose = false)
                {
                    // The answer is discarded, and Ok is passed as the default answer.
                    MessageService.Show(text, caption, MessageButtons.Ok, MessageAnswer.Ok, icon, autoClose);
                }
            }

            public static class YesNo
            {
                /// <summary>Asks the question; true when the user answers Yes.</summary>
                public static bool UserPressedYes(string text, string caption)
                {
                    // Yes is both the default and the only answer that gives true.
                    return Show(text, caption, YesNoDialogResult.Yes) == YesNoDialogResult.Yes;
                }

                public static YesNoDialogResult Show(string text, string caption, YesNoDialogResult defaultResult)
                {
                    return Show(text, caption, defaultResult, DialogServiceIconEnum.Question);
                }

                public static YesNoDialogResult Show(string text, string caption, YesNoDialogResult defaultResult, DialogServiceIconEnum icon)
                {
                    var answer = MessageService.Show(text, caption, MessageButtons.YesNo,
                        defaultResult == YesNoDialogResult.Yes ? MessageAnswer.Yes : MessageAnswer.No, icon, false);
                    // Any answer other than Yes, including a Cancel from another service, becomes
                    // No.
                    return answer == MessageAnswer.Yes ? YesNoDialogResult.Yes : YesNoDialogResult.No;
                }
            }

            public static class OkCancel
            {
                public static OkCancelDialogResult Show(string text, string caption, OkCancelDialogResult defaultResult, DialogServiceIconEnum icon)
                {
                    var answer = MessageService.Show(text, caption, MessageButtons.OkCancel,
                        defaultResult == OkCancelDialogResult.Ok ? MessageAnswer.Ok : MessageAnswer.Cancel, icon, false);
                    // Any answer other than Ok becomes Cancel.
                    return answer == MessageAnswer.Ok ? OkCancelDialogResult.Ok : OkCancelDialogResult.Cancel;
                }
            }

            public static class YesNoCancel
            {
                public static YesNoCancelDialogResult Show(string text, string caption, YesNoCancelDialogResult defaultResult, DialogServiceIconEnum icon)
                {
                    // Example: a default of No is passed as MessageAnswer.No, and a default of
                    // Cancel falls through to MessageAnswer.Cancel.
                    var answer = MessageService.Show(text, caption, MessageButtons.YesNoCancel,
                        defaultResult == YesNoCancelDialogResult.Yes ? MessageAnswer.Yes
                        : defaultResult == YesNoCancelDialogResult.No ? MessageAnswer.No : MessageAnswer.Cancel, icon, false);
                    // An Ok answer from a service is neither Yes nor No, so it comes back as
                    // Cancel.
                    return answer == MessageAnswer.Yes ? YesNoCancelDialogResult.Yes
                        : answer == MessageAnswer.No ? YesNoCancelDialogResult.No : YesNoCancelDialogResult.Cancel;
                }
            }
        }

        public static class ShowDialogDefault
        {
            /// <summary>
            /// Shows a new TView modally with the view model as its data context; returns when it
            /// is closed.
            /// </summary>
            public static bool? ShowDialog<TView>(object viewModel, DialogOptions options) where TView : FrameworkElement, new()
            {
                // Null options are replaced by the defaults, which give a resizable, untitled
                // window sized to its content.
                return WindowService.ShowDialog(() => new TView(), viewModel, options ?? new DialogOptions());
            }

            /// <summary>A dialog view model whose OK and Cancel buttons are bound to these commands.</summary>
            public interface IOkCancelCommands
            {
                ICommand OkCommand { get; }
                ICommand CancelCommand { get; }
            }

            /// <summary>A dialog view model whose Save and Cancel buttons are bound to these commands.</summary>
            public interface ISaveCancelCommands
            {
                ICommand SaveCommand { get; }
                ICommand CancelCommand { get; }
            }

            /// <summary>
            /// A dialog view model that can ask its window to close: CloseRequest closes it, and
            /// CanBeClosed (when set) may refuse a close the user started.
            /// </summary>
            public interface ICanRequestClose
            {
                /// <summary>
                /// WpfDialogWindowService closes the window when this is raised and unsubscribes
                /// once the window has closed.
                /// </summary>
                event EventHandler CloseRequest;
                /// <summary>
                /// This is asked in the window's Closing event, and returning false cancels that
                /// close.
                /// </summary>
                Func<bool> CanBeClosed { get; set; }
                /// <summary>
                /// This runs after the window has closed.
                /// </summary>
                Action PerformOnClose { get; set; }
                /// <summary>
                /// A bool stored here replaces the window's own result as the value ShowDialog
                /// returns.
                /// </summary>
                object ReturnedOnClose { get; set; }
            }
        }
    }
}
