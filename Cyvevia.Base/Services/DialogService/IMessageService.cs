namespace Cyvevia.Base.Services.DialogService
{
    public enum MessageButtons
    {
        Ok,
        OkCancel,
        YesNo,
        YesNoCancel
    }

    public enum MessageAnswer
    {
        Ok,
        Cancel,
        Yes,
        No
    }

    /// <summary>
    /// Shows a message to the user and returns the button chosen. DialogProvider.MessageService
    /// holds the one in use (a WPF message box unless another is set).
    /// </summary>
    public interface IMessageService
    {
        MessageAnswer Show(string text, string caption, MessageButtons buttons, MessageAnswer defaultAnswer,
            DialogServiceIconEnum icon, bool autoClose);
    }
}
