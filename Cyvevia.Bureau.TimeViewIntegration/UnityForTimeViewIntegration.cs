using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Unity;

namespace Cyvevia.Bureau.TimeViewIntegration
{
    /// <summary>
    /// Registrations of the TimeView integration: the proxy, the facades and the internal
    /// operation helpers.
    /// </summary>
    public static class UnityForTimeViewIntegration
    {
        public static UnityManager Mgr = new UnityManager(container =>
        {
        });
    }
}
