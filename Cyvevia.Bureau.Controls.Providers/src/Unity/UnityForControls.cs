/*
 * Holds one shared Unity setup: a manager whose registration callback maps ISearchProvider to
 * PersonSearchProvider, and a container taken from it once, on first use of the class.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.Controls.Common;
using Unity;

namespace Cyvevia.Bureau.Controls.Providers.Unity
{
    public static class UnityForControls
    {
        public static UnityManager Mgr = new UnityManager(container => {
            container.RegisterType<ISearchProvider, PersonSearchProvider>();

        });

        public static IUnityContainer CurrentContainer { get; private set; }

        static UnityForControls()
        {
            // Static field initializers run before this body, so Mgr is already assigned here.
            UnityForControls.CurrentContainer = UnityForControls.Mgr.GetDecoratedContainer();
        }

        
    }


}
