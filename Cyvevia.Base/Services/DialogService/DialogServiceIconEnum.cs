namespace Cyvevia.Base.Services.DialogService
{
    /// <summary>
    /// The icon a message dialog shows.
    /// </summary>
    public enum DialogServiceIconEnum
    {
        OK,
        Info,
        Question,
        Warning,
        Error,
        User,
        Exclamation,
        ExclamationMarkIcon,
        Stop,
        Failure
    }
}
