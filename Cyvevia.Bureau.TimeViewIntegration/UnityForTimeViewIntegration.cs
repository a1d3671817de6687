/*
 * Hands a UnityManager a lambda that maps each TimeView interface of the integration (the proxy,
 * seven facades, the localization factory, the internal operation and the data facade) to the
 * class that implements it. The mappings create nothing themselves; instances are built when the
 * interfaces are resolved.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.TimeViewIntegration.Helpers;
using Cyvevia.Bureau.TimeViewIntegration.Helpers.Impl;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Cyvevia.Bureau.TimeViewIntegration.Source.Impl;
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
            // A new proxy (and facades) per resolve: each job signs in on its own.
            container.RegisterType<ITimeViewIntegrationProxy, TimeViewIntegrationProxy>();
            // Each facade takes ITimeViewIntegrationProxy in its constructor, so it reaches a
            // signed-in client only if that proxy has had one of its Init methods run; a proxy
            // created by the resolve itself keeps a null ServiceClient.
            container.RegisterType<ITimeViewOfficeIntegrationFacade, TimeViewOfficeIntegrationFacade>();
            container.RegisterType<ITimeViewAdminIntegrationFacade, TimeViewAdminIntegrationFacade>();
            container.RegisterType<ITimeViewClientIntegrationFacade, TimeViewClientIntegrationFacade>();
            container.RegisterType<ITimeViewClientOperationIntegrationFacade, TimeViewClientOperationIntegrationFacade>();
            container.RegisterType<ITimeViewOperationTypeIntegrationFacade, TimeViewOperationTypeIntegrationFacade>();
            container.RegisterType<ITimeViewStartupValuesIntegrationFacade, TimeViewStartupValuesIntegrationFacade>();
            container.RegisterType<ITimeViewTimeRegistrationFacade, TimeViewTimeRegistrationFacade>();
            container.RegisterType<IInternalOperationLocalizationFactory, InternalOperationLocalizationFactory>();
            // IInternalOperationBase has one mapping here, so resolving it yields
            // SwedishInternalOperation.
            container.RegisterType<IInternalOperationBase, SwedishInternalOperation>();
            container.RegisterType<Integration.Data.DataFacades.IIntegrationDataFacade, Integration.Data.DataFacades.Impl.IntegrationDataFacade>();
        });
    }
}
