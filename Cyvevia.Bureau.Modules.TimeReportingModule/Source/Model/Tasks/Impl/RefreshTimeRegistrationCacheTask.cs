using Cyvevia.Bureau.Base.Tasks;

namespace Cyvevia.Bureau.Modules.TimeReportingModule.Source.Model.Tasks.Impl
{
    /// <summary>
    /// Stands in for the time reporting module's cache refresh. The module's time registration
    /// screens, which hold the cached operation types and operations, are not part of this
    /// program, so there is no cache here to reload; the data is read afresh from the database
    /// wherever it is used.
    /// </summary>
    public class RefreshTimeRegistrationCacheTask : IRefreshTimeRegistrationCacheTask
    {
        public void Do()
        {
        }
    }
}
