/*
 * Holds the client-selection options for the document saving screen. The client search is seeded
 * with the user's office id. Setting SelectedClient notifies the view and asks the parent view
 * model to refresh its tree. Refresh flips a flag so a bound search control reloads.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.ViewModels;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Controls.Common;
using Cyvevia.Bureau.Controls.Common.Common;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Studio.Base.DocumentSavingModule.Source.ViewModels.Impl
{
    public class DocumentSavingOptionsViewModel : NotificationObject, IRefreshable
    {
        private int loggedInAdminOfficeIdB;
        private Person client;
        private readonly DocumentsSavingViewModel parentViewModel;
        public DocumentSavingOptionsViewModel(Person currentUser, DocumentsSavingViewModel parentViewModel)
        {
            // A user without an office gets 0.
            LoggedInAdminOfficeIdB = currentUser.OfficeFk.GetValueOrDefault();
            // The office id is copied in here, so later changes to LoggedInAdminOfficeIdB do not
            // reach the search.
            ClientSearchEntity = new PersonSearchEntity { SearchType = SearchTypes.Clients, LoggedUserOfficeId = LoggedInAdminOfficeIdB };
            this.parentViewModel = parentViewModel;

        }
        public Person SelectedClient
        {
            get { return client; }
            set
            {
                // No equality check, so setting the same client still notifies and refreshes the
                // parent's tree.
                client = value;
                RaisePropertyChanged(() => SelectedClient);
                parentViewModel.RefreshTreeView();
            }
        }

        public Person DummyClient { get; set; }

        /// <summary>The client picker's search: typed and main-office searches look in the user's office.</summary>
        public PersonSearchEntity ClientSearchEntity { get; }

        /// <summary>
        /// Its value carries no meaning; only a change, raised by RefreshSearchControl, matters.
        /// </summary>
        public bool RefreshSearchControlValue { get; set; }

        public int LoggedInAdminOfficeIdB
        {
            get { return loggedInAdminOfficeIdB; }
            set
            {
                loggedInAdminOfficeIdB = value;
                RaisePropertyChanged(() => LoggedInAdminOfficeIdB);
            }
        }
        public void Refresh()
        {
            RefreshSearchControl();
        }
        private void RefreshSearchControl()
        {
            //We toggle this refrence value so Person Search control knows when to refresh
            RefreshSearchControlValue = !RefreshSearchControlValue;
            // The auto-property raises nothing itself, so the change is raised here.
            RaisePropertyChanged(() => RefreshSearchControlValue);
        }
    }
}
