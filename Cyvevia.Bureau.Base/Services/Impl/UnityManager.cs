using System;
using Unity;

namespace Cyvevia.Bureau.Base.Services.Impl
{
    /// <summary>
    /// The modules that import this namespace name Cyvevia.Base's UnityManager by this name; it is
    /// the same class.
    /// </summary>
    public class UnityManager : Cyvevia.Base.Modules.AppFramework.Model.Services.UnityManager
    {
        public UnityManager(Action<IUnityContainer> setup)
            : base(setup)
        {
        }
    }
}
