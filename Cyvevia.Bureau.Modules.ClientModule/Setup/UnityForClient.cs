using Cyvevia.Base.Modules.AppFramework.Model.Services;

namespace Cyvevia.Bureau.Modules.ClientModule.Setup
{
    /// <summary>
    /// Registrations of the client module. None of its own classes is in the first commit; the
    /// client data facade that the other parts resolve is registered by UnityForData, beside it.
    /// </summary>
    public static class UnityForClient
    {
        public static UnityManager Mgr = new UnityManager(container => { });
    }
}
