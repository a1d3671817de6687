using Unity;

namespace Cyvevia.Bureau.TimeViewIntegration.Helpers.Impl
{
    /// <summary>
    /// The bureau runs in Swedish (the synchronizer sets sv-SE), so its internal operations are
    /// the Swedish ones.
    /// </summary>
    public class InternalOperationLocalizationFactory : IInternalOperationLocalizationFactory
    {
        private readonly IUnityContainer container;

        public InternalOperationLocalizationFactory(IUnityContainer container)
        {
            this.container = container;
        }

        public IInternalOperationBase GetInternalHelperClass()
        {
            return container.Resolve<IInternalOperationBase>();
        }
    }
}
