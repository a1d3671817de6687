namespace Cyvevia.Bureau.Base
{
    /// <summary>
    /// The running program's state that modules read: who is logged in and acting, and in which
    /// office. The host program provides it.
    /// </summary>
    public interface IAppServices
    {
        int LoggedInUserId { get; }

        int? ActiveAdministratorId { get; }

        int? ActiveAdministratorOfficeId { get; }

        /// <summary>Whether the bureau prepares to synchronise with TimeView.</summary>
        bool IsPrepareToSyncWithTimeView { get; }
    }
}
