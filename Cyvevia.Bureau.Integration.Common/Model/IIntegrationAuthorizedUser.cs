namespace Cyvevia.Bureau.Integration.Common.Model
{
    /// <summary>
    /// The bureau person on whose behalf integration calls are made.
    /// </summary>
    public interface IIntegrationAuthorizedUser
    {
        int LoggedInPersonId { get; set; }
    }
}
