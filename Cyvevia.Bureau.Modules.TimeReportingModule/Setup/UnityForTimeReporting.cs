using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Modules.TimeReportingModule.Source.Model.Tasks.Impl;
using Unity;

namespace Cyvevia.Bureau.Modules.TimeReportingModule.Setup
{
    /// <summary>
    /// Registrations of the time reporting module that other modules resolve.
    /// </summary>
    public static class UnityForTimeReporting
    {
        public static UnityManager Mgr = new UnityManager(container =>
        {
            container.RegisterType<IRefreshTimeRegistrationCacheTask, RefreshTimeRegistrationCacheTask>();
        });
    }
}
