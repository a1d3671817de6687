/*
 * Supplies document counts and their visibility to a statistics panel, reading from the parent
 * DocumentsSavingViewModel on every get. Both follow the parent's Filter. User shows only the
 * user's own count, and MainOffice adds the main office count. MyOffices adds the my-offices count
 * when BureauGeneralVersionSettings.IsMyOfficesActive is true, and Any shows all five. The
 * properties keep no state and raise no change on their own, so UpdateStatistic must be called
 * after the documents or the filter change.
 */
using System.Linq;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Studio.Base.DocumentSavingModule.Source.ViewModels.Impl
{
    public class StatisticPanelViewModel : NotificationObject
    {
        readonly DocumentsSavingViewModel documentsSavingViewModel;

        public StatisticPanelViewModel(DocumentsSavingViewModel documentsSavingViewModel)
        {
            this.documentsSavingViewModel = documentsSavingViewModel;
        }

        public int NumberOfMyDocuments
        {
            // Has no filter guard, so it is counted under every filter.
            get { return documentsSavingViewModel.GetDocumentsForCurrentUser().Count(); }
        }

        public int NumberOfMyMainOfficeDocuments
        {
            get
            {
                // Filter is compared with Equals, and the parent's list is queried again on each
                // read.
                if (documentsSavingViewModel.Filter.Equals(DocumentSavingFilter.User))
                {
                    return 0;
                }
                return documentsSavingViewModel.GetDocumentsForCurrentUserOffice().Count();
            }
        }

        public int NumberOfMyOfficesDocuments
        {
            get
            {
                // Narrower filters give 0 without querying, matching the hidden row.
                if (documentsSavingViewModel.Filter.Equals(DocumentSavingFilter.User) ||
                    documentsSavingViewModel.Filter.Equals(DocumentSavingFilter.MainOffice))
                {
                    return 0;
                }
                return documentsSavingViewModel.GetDocumentsForMyOffices().Count();
            }
        }

        public int NumberOfUntaggedDocuments
        {
            get
            {
                // Untagged documents are counted only under Any.
                if (!documentsSavingViewModel.Filter.Equals(DocumentSavingFilter.Any))
                {
                    return 0;
                }
                return documentsSavingViewModel.GetUntaggedDocuments().Count();
            }
        }

        public int NumberOfAllDocuments
        {
            get
            {
                if (!documentsSavingViewModel.Filter.Equals(DocumentSavingFilter.Any))
                {
                    return 0;
                }
                // Counts the whole DocumentsList, not the documents of one group.
                return documentsSavingViewModel.DocumentsList.Count;
            }
        }

        public bool NumberOfMyDocumentsVisibility
        {
            // The user's own count is shown under every filter.
            get { return true; }
        }

        public bool NumberOfMyMainOfficeDocumentsVisibility
        {
            get { return !documentsSavingViewModel.Filter.Equals(DocumentSavingFilter.User); }
        }

        public bool NumberOfMyOfficesDocumentsVisibility
        {
            get
            {
                // When IsMyOfficesActive is false this stays hidden, even though the count getter
                // can still return a non-zero value.
                return BureauGeneralVersionSettings.IsMyOfficesActive &&
                       (documentsSavingViewModel.Filter.Equals(DocumentSavingFilter.MyOffices) ||
                        documentsSavingViewModel.Filter.Equals(DocumentSavingFilter.Any));
            }
        }

        public bool NumberOfUntaggedDocumentsVisibility
        {
            get { return documentsSavingViewModel.Filter.Equals(DocumentSavingFilter.Any); }
        }

        public bool NumberOfAllDocumentsVisibility
        {
            get { return documentsSavingViewModel.Filter.Equals(DocumentSavingFilter.Any); }
        }

        public void UpdateStatistic()
        {
            // Raising all ten makes the bindings read every getter again, which queries the
            // parent's documents again.
            RaisePropertyChanged(() => NumberOfMyDocuments);
            RaisePropertyChanged(() => NumberOfMyMainOfficeDocuments);
            RaisePropertyChanged(() => NumberOfMyOfficesDocuments);
            RaisePropertyChanged(() => NumberOfUntaggedDocuments);
            RaisePropertyChanged(() => NumberOfAllDocuments);
            RaisePropertyChanged(() => NumberOfMyDocumentsVisibility);
            RaisePropertyChanged(() => NumberOfMyMainOfficeDocumentsVisibility);
            RaisePropertyChanged(() => NumberOfMyOfficesDocumentsVisibility);
            RaisePropertyChanged(() => NumberOfUntaggedDocumentsVisibility);
            RaisePropertyChanged(() => NumberOfAllDocumentsVisibility);
        }
    }
}
