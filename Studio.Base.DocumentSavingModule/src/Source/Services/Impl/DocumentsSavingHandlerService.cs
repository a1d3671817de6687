/*
 * Builds the document scanning screen once and reports the access rights for its filters. The
 * first call to ReturnDefaultView resolves the view model from the container, writes the client
 * picker's static search settings and wraps the view model in a view. Later calls reuse that view
 * and only refresh its view model. GetAuthorizations builds its entries in a fixed order: office,
 * then my offices when the stored setting is on, then all. So with the setting off, it returns two
 * entries.
 */
using System.Collections.Generic;
using Unity;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Services.Authorization;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Studio.Base.DocumentSavingModule.Properties;
using Studio.Base.DocumentSavingModule.Setup;
using Studio.Base.DocumentSavingModule.Source.ViewModels;
using Studio.Base.DocumentSavingModule.Source.Views;

namespace Studio.Base.DocumentSavingModule.Source.Services.Impl
{
    /// <summary>
    /// Creates the scanning screen on first request and lists the access rights for its filters.
    /// </summary>
    public class DocumentsSavingHandlerService : IDocumentsSavingHandlerService, IAuthorizationCapable
    {
        private readonly IUnityContainer _container;
        private readonly ISettingDbFacade _settingDbFacade;
        /// <summary>
        /// Both fields stay null until the first EnsureDefaultIsInitiated. The view being null is
        /// the only test for whether the screen still has to be built.
        /// </summary>
        private DocumentsSavingView _documentsSavingView;
        private IDocumentsSavingViewModel _documentsSavingViewModel;

        public DocumentsSavingHandlerService(IUnityContainer parentContainer)
        {
            _container = parentContainer;
            // Resolved once here. IsMyOfficesActive reads the setting through it again on every
            // GetAuthorizations call, so a changed setting shows up in the next list.
            _settingDbFacade = _container.Resolve<ISettingDbFacade>();
        }

        public object ReturnDefaultView()
        {
            // The view is built once and reused, but its view model is refreshed on every request.
            EnsureDefaultIsInitiated();
            return _documentsSavingView;
        }

        private void EnsureDefaultIsInitiated()
        {
            if (_documentsSavingView == null)
            {
                // The view model is resolved before the view is created, so the DataContext
                // assignment below and the later Refresh call always have an instance.
                _documentsSavingViewModel = _container.Resolve<IDocumentsSavingViewModel>();
                // The client picker (PersonSearchControl) searches as the logged-in user.
                Cyvevia.Bureau.Controls.Providers.PersonSearchSettings.LoggedInUserId = _container.Resolve<Cyvevia.Bureau.Base.IAppServices>().LoggedInUserId;
                // These are static values shared by every client picker. They are written only
                // when the view is first built, so later changes to the user or the multi office
                // flag are not picked up by this service.
                Cyvevia.Bureau.Controls.Providers.PersonSearchSettings.IsMultiOfficesActivated = Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl.BureauGeneralVersionSettings.IsMyOfficesActive;
                _documentsSavingView = new DocumentsSavingView
                {
                    DataContext = _documentsSavingViewModel
                };
            }
            // Also runs right after the first build, so a new screen is refreshed once before it
            // is shown.
            _documentsSavingViewModel.Refresh();
        }

        public List<IAuthorizationObject> GetAuthorizations()
        {
            List<IAuthorizationObject> authorizationObjects = new List<IAuthorizationObject>();
            // All three entries come from the same module name and differ by Key. The keys are
            // what the filters are checked against.
            var scanningOffice = AuthorizationUtil.GetAuthorizationObject(ConstantsForDocumentSavingModule.Name);
            scanningOffice.GroupName = AuthorizationGroupsEnum.Menu;
            scanningOffice.Name = ResourceDocumentSavingModule.ScanningOffice;
            scanningOffice.Description = ResourceDocumentSavingModule.DocumentScanningOfficeFilter;
            scanningOffice.Key = ConstantsForDocumentSavingModule.ScanningOffice;
            authorizationObjects.Add(scanningOffice);

            // The my offices right is offered only when the setting is on.
            if (IsMyOfficesActive)
            {
                var scanningMyOffices = AuthorizationUtil.GetAuthorizationObject(ConstantsForDocumentSavingModule.Name);
                scanningMyOffices.GroupName = AuthorizationGroupsEnum.Menu;
                scanningMyOffices.Name = ResourceDocumentSavingModule.ScanningMyOfficies;
                scanningMyOffices.Description = ResourceDocumentSavingModule.DocumentScanningMyOfficesFilter;
                scanningMyOffices.Key = ConstantsForDocumentSavingModule.ScanningMyOffices;
                authorizationObjects.Add(scanningMyOffices);
            }

            var scanningAll = AuthorizationUtil.GetAuthorizationObject(ConstantsForDocumentSavingModule.Name);
            scanningAll.GroupName = AuthorizationGroupsEnum.Menu;
            scanningAll.Name = ResourceDocumentSavingModule.ScanningAll;
            scanningAll.Description = ResourceDocumentSavingModule.DocumentScanningAllFilter;
            scanningAll.Key = ConstantsForDocumentSavingModule.ScanningAll;
            authorizationObjects.Add(scanningAll);

            return authorizationObjects;
        }

        /// <summary>
        /// Missing, blank or non boolean setting values count as off.
        /// </summary>
        private bool IsMyOfficesActive
        {
            get
            {
                bool filter;
                // For example, a stored "True" or "true" gives true, while "yes" fails TryParse
                // and gives false.
                var filterValue = _settingDbFacade.SafeGet(null, SettingKeys.IsMyOfficesActive, null);
                if (!string.IsNullOrWhiteSpace(filterValue) && bool.TryParse(filterValue, out filter))
                {
                    return filter;
                }
                return false;
            }
        }
    }
}
