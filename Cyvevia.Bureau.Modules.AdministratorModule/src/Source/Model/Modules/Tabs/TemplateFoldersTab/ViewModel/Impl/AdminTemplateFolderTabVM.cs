/*
 * Holds the template-folder view model for the administrator tab, resolved once in the
 * constructor, and a bound flag saying whether the user may administrate template companies.
 * Refresh does work only when that folder view model is set. It first recomputes the flag through
 * the app services' authorization check, then has the folder view model refresh itself. The
 * explicit ISubjectHolder.Subject passes reads and writes straight to the inherited Subject.
 */
#region Using


using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

#endregion

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl
{
    internal class AdminTemplateFolderTabVM : InnerTabTabBaseVM, IAdminTemplateFolderTabVM
    {
        #region Fields

        private readonly ISetupConfigurator configurator;

        private IAdminTemplateFolderVM adminTemplateFolderViewModel;

        #endregion

        #region Constructor

        public AdminTemplateFolderTabVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            AdminTemplateFolderViewModel = configurator.Resolve<IAdminTemplateFolderVM>();
            // The flag is only created here; it gets a real value the first time Refresh runs.
            IsAuthorizedToAdministrateTemplateCompaniesB = configurator.Create<bool>();
        }
        #endregion

        #region IAdminTemplateFolderTabVM Members

        public IAdminTemplateFolderVM AdminTemplateFolderViewModel
        {
            get { return adminTemplateFolderViewModel; }
            set
            {
                adminTemplateFolderViewModel = value;
                RaisePropertyChanged("AdminTemplateFolderViewModel");
            }
        }

        #endregion

        #region ITabRefreshContent Members

        public void Refresh()
        {
            if (AdminTemplateFolderViewModel != null)
            {
                // The check runs again on every refresh, so the flag follows the user's current
                // rights each time the tab refreshes.
                IsAuthorizedToAdministrateTemplateCompaniesB.Value = configurator.Resolve<IAppServices>().CheckAuthorization(ConstantsForClient.AuthAdministrateTemplateCompanies);
                AdminTemplateFolderViewModel.Refresh();
            }
        }

        #endregion

        #region Explicit ISubjectHolder Members

        /// <summary>
        /// Callers that reach the subject through ISubjectHolder read and write the same inherited
        /// Subject as direct callers.
        /// </summary>
        Person ISubjectHolder.Subject
        {
            get
            {
                return Subject;
            }

            set
            {
                Subject = value;
            }
        }

        #endregion

        #region Public Scalars
        public IBoundProperty<bool> IsAuthorizedToAdministrateTemplateCompaniesB { get; set; }
        #endregion
    }
}
