/*
 * Shows the files found by the transit folder monitor service as a filterable, selectable list,
 * and lets the user save the selected files into a chosen client's document folder tree or delete
 * them. documentList holds every row from the last Refresh. DocumentsList holds the subset that
 * matches Filter and is rebuilt by ApplyFilter. GridFilteredDocumentList is the subset the grid
 * currently shows, and it drives select-all and the three-state SelectedAll. Saving and deleting
 * both end in DeleteFileFromVM, which removes rows from both lists, and both then update the
 * statistic panel.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Data.Services.SystemFilter;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Unity;
using Studio.Base.DocumentSavingModule.Setup;
using Studio.Base.DocumentSavingModule.Setup.Enums;
using Studio.Base.DocumentSavingModule.Setup.Services;
using Studio.Base.DocumentSavingModule.Source.Model;
using Studio.Base.DocumentSavingModule.Source.Services;
using Studio.Base.DocumentSavingModule.Properties;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.DuplicateFile.Services;
using Cyvevia.Bureau.Base.Services.DuplicateFile.Models;

namespace Studio.Base.DocumentSavingModule.Source.ViewModels.Impl
{
    /// <summary>
    /// Implements IResettable through Reset, which clears the chosen client and restores the
    /// default filter and selection.
    /// </summary>
    public class DocumentsSavingViewModel : NotificationObject, IDocumentsSavingViewModel, IResettable
    {
        /// <summary>
        /// Besides the constructor's resolves, this container is used later to resolve the
        /// renamed-files dialog service and the folder facade.
        /// </summary>
        private readonly IUnityContainer rootContainer;
        private readonly ISetupConfigurator configurator;
        private readonly IDocumentManagerHelper documentManagerHelper;
        private readonly ITransitFolderMonitorService transitFolderMonitorService;
        private readonly IDocumentSavingDataService documentSavingDataService;
        private readonly IStorageService storageService;
        private readonly IDocumentFacade documentFacade;
        private readonly ISystemFilterDataProvider systemFilterDataProvider;
        private readonly IAppServices appServices;
        /// <summary>
        /// Read once in the constructor; the Mine and Office filters and the logging source all
        /// compare against this user.
        /// </summary>
        private readonly Person currentUser;

        /// <summary>
        /// Unfiltered source for every filter; it is replaced wholesale by Refresh and shrinks only
        /// through DeleteFileFromVM.
        /// </summary>
        private List<TransitFolderMonitorFileViewModel> documentList;
        private ObservableCollection<TransitFolderMonitorFileViewModel> filteredDocumentList;

        private DocumentSavingFilter filter;
        private Visibility deleteButtonVisibility;
        /// <summary>
        /// Rows the grid currently shows. Select-all, deselect and the SelectedAll state all work
        /// on this list, not on DocumentsList.
        /// </summary>
        private List<TransitFolderMonitorFileViewModel> gridFilteredDocumentList;

        /// <summary>
        /// Value SelectedAll had before its latest assignment; SelectedAllCommandExecute uses it to
        /// tell where a change to false came from.
        /// </summary>
        private bool? previousSelectedAll = false;
        private bool? selectedAll = false;


        /// <summary>
        /// Order matters here: OptionsViewModel and StatisticViewModel must exist before Filter is
        /// set, because the Filter setter calls UpdateStatistic, and RefreshTreeView reads
        /// OptionsViewModel.SelectedClient.
        /// </summary>
        public DocumentsSavingViewModel(IUnityContainer container, ISetupConfigurator configurator)
        {
            this.rootContainer = container;
            this.configurator = configurator;
            this.documentManagerHelper = rootContainer.Resolve<IDocumentManagerHelper>();
            this.transitFolderMonitorService = rootContainer.Resolve<ITransitFolderMonitorService>();
            this.documentSavingDataService = rootContainer.Resolve<IDocumentSavingDataService>();
            this.storageService = rootContainer.Resolve<IStorageService>();
            documentFacade = rootContainer.Resolve<IDocumentFacade>();
            systemFilterDataProvider = rootContainer.Resolve<ISystemFilterDataProvider>();
            appServices = rootContainer.Resolve<IAppServices>();

            this.documentList = new List<TransitFolderMonitorFileViewModel>();
            // This must be non-null before DocumentsList is assigned, because the DocumentsList
            // setter ends in SetSelectedAllValue, which reads this list. DocumentsList is still
            // null here, so the setter skips its deselect step.
            this.GridFilteredDocumentList = new List<TransitFolderMonitorFileViewModel>();
            this.DocumentsList = new ObservableCollection<TransitFolderMonitorFileViewModel>();

            currentUser = this.documentSavingDataService.GetCurrentUser();
            
            this.OptionsViewModel = new DocumentSavingOptionsViewModel(currentUser, this);
            this.StatisticViewModel = new StatisticPanelViewModel(this);
            // Runs ApplyFilter on the still empty documentList; rows appear only after Refresh.
            this.Filter = GetDefaultDocumentSavingFilter;

            // The cast throws InvalidCastException if the configurator does not implement
            // IBasicSetupConfigurator.
            DocumentFolderTreeViewVMB = ((IBasicSetupConfigurator)configurator).Create<IDocumentFolderTreeViewVM>();
            RefreshTreeView();

            DeleteFileCommand = new DelegateCommand<TransitFolderMonitorFileViewModel>(DeleteFileCommandExecute);
            DeleteFilesCommand = new DelegateCommand(DeleteFilesCommandExecute, DeleteFilesCommandCanExecute);
            OpenFileCommand = new DelegateCommand<TransitFolderMonitorFileViewModel>(OpenFileCommandExecute);
            RefreshCommand = new DelegateCommand(RefreshCommandExecute);
            SaveFilesCommand = new DelegateCommand(SaveFilesCommandExecute, SaveFilesCommandCanExecute);
            SelectedAllCommand= new DelegateCommand(SelectedAllCommandExecute);

        }
        
        public IBoundProperty<IDocumentFolderTreeViewVM> DocumentFolderTreeViewVMB { get; set; }

        public StatisticPanelViewModel StatisticViewModel { get; set; }

        public DocumentSavingOptionsViewModel OptionsViewModel { get; set; }

        /// <summary>
        /// Three states: true when every grid row is selected, null when only some are, false when
        /// none are or the grid is empty.
        /// </summary>
        public bool? SelectedAll
        {
            get { return selectedAll; }
            set
            {
                previousSelectedAll = selectedAll;
                selectedAll = value;
                RaisePropertyChanged(() => SelectedAll);
            }
        }

        public ObservableCollection<TransitFolderMonitorFileViewModel> DocumentsList
        {
            get { return filteredDocumentList; }
            set
            {
                filteredDocumentList = value;
                RaisePropertyChanged(() => DocumentsList);
                // Each new collection re-installs the row callbacks whenever items change, so rows
                // added later also keep SelectedAll current.
                filteredDocumentList.CollectionChanged += delegate(object sender, NotifyCollectionChangedEventArgs args)
                {
                    SetAfterActionForSelectedBoundProperty();
                };
                SetAfterActionForSelectedBoundProperty();
            }
        }

        public DocumentSavingFilter Filter
        {
            get { return filter; }
            // Every assignment rebuilds DocumentsList and clears the grid selection, even when the
            // value is unchanged.
            set
            {
                filter = value;
                RaisePropertyChanged(() => Filter);
                ApplyFilter();
                StatisticViewModel.UpdateStatistic();
                
            }
        }

        public Visibility DeleteButtonVisibility
        {
            get { return deleteButtonVisibility; }
            set
            {
                deleteButtonVisibility = value;
                RaisePropertyChanged(() => DeleteButtonVisibility);
            }
        }

        /// <summary>
        /// Computed from OptionsViewModel, so RefreshTreeView raises its change notification by
        /// hand.
        /// </summary>
        public bool IsAnyPersonIsSelected
        {
            get { return OptionsViewModel.SelectedClient != null; }
        }

        public bool OfficeFilterVisible
        {
            get
            {
                return appServices.CheckAuthorization(ConstantsForDocumentSavingModule.ScanningOffice);
            }
        }

        /// <summary>
        /// Needs the My Offices feature switch plus both the office and my-offices rights.
        /// </summary>
        public bool MyOfficesFilterVisible
        {
            get
            {
                return BureauGeneralVersionSettings.IsMyOfficesActive &&
                appServices.CheckAuthorization(ConstantsForDocumentSavingModule.ScanningOffice) &&
                appServices.CheckAuthorization(ConstantsForDocumentSavingModule.ScanningMyOffices);
            }
        }

        /// <summary>
        /// The my-offices right is required only while that feature is active. For example, with
        /// the feature off and the office and all rights granted, this returns true while
        /// MyOfficesFilterVisible returns false.
        /// </summary>
        public bool AllFilterVisible
        {
            get
            {
                return appServices.CheckAuthorization(ConstantsForDocumentSavingModule.ScanningOffice) &&
                (!BureauGeneralVersionSettings.IsMyOfficesActive || appServices.CheckAuthorization(ConstantsForDocumentSavingModule.ScanningMyOffices)) &&
                appServices.CheckAuthorization(ConstantsForDocumentSavingModule.ScanningAll);
            }
        }

        /// <summary>
        /// A user with none of the other filter rights sees no filter choice at all, not even Mine.
        /// </summary>
        public bool MineFilterVisible => OfficeFilterVisible || MyOfficesFilterVisible || AllFilterVisible;

        public List<TransitFolderMonitorFileViewModel> GridFilteredDocumentList
        {
            get { return gridFilteredDocumentList; }
            // Null and the same list instance are ignored. Rows in DocumentsList that are not in
            // the new grid list are deselected, so rows hidden by the grid can never be saved or
            // deleted.
            set
            {
                if (gridFilteredDocumentList != value && value != null)
                {
                    gridFilteredDocumentList = value;
                    if (DocumentsList != null)
                    {
                        foreach (var i in DocumentsList.Except(gridFilteredDocumentList))
                            i.SelectedB.Value = false;
                        SetSelectedAllValue();
                    }
                }
            }
        }

        public ICommand SaveFilesCommand { get; set; }
        private void SaveFilesCommandExecute()
        {
            // Tags the property log with the current user and the document service for the storage
            // calls that follow.
            PropertyLoggingSource.SetLogSource(SystemTypeEnum.User, currentUser.Id, currentUser.AdministratorFullName);
            PropertyLoggingSource.SetSystemPart(SystemPartTypeEnum.DocService);

            bool isAnyFileReadOnly = false;
            // If any selected file is in use, the whole save is aborted before anything is stored,
            // and the locked names are listed one per line.
            List<string> lockedFiles = new List<string>(DocumentsList.Where(d => d.SelectedB.Value && documentFacade.IsFileInUseBadMethodWithReadWriteAccess(d.FullPath)).Select(d => d.OriginalFileName).ToList());
            if (lockedFiles.Any())
            {
                string msg = string.Format("{0}\n{1}", ResourceDocumentSavingModule.SomeFilesAreInUse, string.Join("\n", lockedFiles));
                DialogProvider.MessageBox.Ok.Show(msg, ResourceDocumentSavingModule.LockedFiles, DialogServiceIconEnum.Warning);
                return;
            }
            else {
                var successSave = new List<TransitFolderMonitorFileViewModel>();
                // Walks from the last row to the first. Nothing is removed inside this loop;
                // successful rows are only collected here.
                for (int i = DocumentsList.Count - 1; i >= 0; i--)
                {
                    if (DocumentsList[i].SelectedB.Value)
                    {
                        // The target folder is read from the tree view's current node at the
                        // moment each file is saved.
                        var currentNode = DocumentFolderTreeViewVMB.Value.CurrentDocumentNodeB;
                        SaveFileStateEnum result = storageService.SaveToStorage(DocumentsList[i].Model, OptionsViewModel.SelectedClient, currentNode.Value);
                        // Every result except FileSaveFailed counts as saved. Failed rows stay in
                        // the list and stay selected so the user can retry.
                        if (result != SaveFileStateEnum.FileSaveFailed)
                        {
                            successSave.Add(DocumentsList[i]);
                        }
                        // The file reached storage but was only copied, so its source stayed in
                        // place; one warning covers all such files after the loop.
                        if (result == SaveFileStateEnum.FileSaveSuccessOnlyCopied)
                        {
                            isAnyFileReadOnly = true;
                        }
                    }

                }

                if (isAnyFileReadOnly)
                {
                    DialogProvider.MessageBox.Ok.Show(ResourceDocumentSavingModule.SomeFileWasNotRemoved, ResourceDocumentSavingModule.Warning, DialogServiceIconEnum.Warning);
                }

                // Storage can store a file under a name different from the edited one; those files
                // are listed in a dialog before their rows are removed.
                if (successSave.Any(f => !f.Model.FileNameInDb.Equals(f.Model.EditedFileName)))
                {
                    var renamedFilesDialogService = rootContainer.Resolve<IRenamedFilesDialogService>();
                    var renamedFileModels = successSave.Where(f => !f.Model.FileNameInDb.Equals(f.Model.EditedFileName)).Select(f => new RenamedFileModel()
                    {
                        Extension = f.FileExtension,
                        OldName = f.EditedFileName,
                        NewName = f.Model.FileNameInDb
                    }).ToList();
                    renamedFilesDialogService.ShowRenamedFiles(renamedFileModels);
                }

                // Removes each saved file from the transit folder through the service and from
                // both lists.
                successSave.ForEach(DeleteFileFromVM);
                StatisticViewModel.UpdateStatistic();
            }
            PropertyLoggingSource.ResetSystemPart();
        }
        /// <summary>
        /// Saving needs at least one selected row and a selected client.
        /// </summary>
        private bool SaveFilesCommandCanExecute()
        {
            return DocumentsList.Any(f => f.SelectedB.Value) && OptionsViewModel.SelectedClient != null;
        }

        public ICommand DeleteFileCommand { get; set; }
        /// <summary>
        /// A single delete also asks first; a cancel leaves the file and the list untouched.
        /// </summary>
        private void DeleteFileCommandExecute(TransitFolderMonitorFileViewModel fileViewModel)
        {
            if (!AskForDelete()) return;
            DeleteFileFromVM(fileViewModel);
            StatisticViewModel.UpdateStatistic();
        }

        public ICommand RefreshCommand { get; set; }
        private void RefreshCommandExecute()
        {
            Refresh();
        }

        public ICommand DeleteFilesCommand { get; set; }
        private void DeleteFilesCommandExecute()
        {
            if (!AskForDelete()) return;
            // Runs backwards because DeleteFileFromVM removes from DocumentsList inside the loop.
            // With rows 0–2 and rows 1 and 2 selected, i=2 is removed, then i=1, then row 0 is
            // checked at its unchanged index.
            for (var i = DocumentsList.Count - 1; i >= 0; i--)
                if (DocumentsList[i].SelectedB.Value)
                    DeleteFileFromVM(DocumentsList[i]);
            StatisticViewModel.UpdateStatistic();
        }
        /// <summary>
        /// Besides answering the command, this shows the delete button while anything is selected
        /// and hides it otherwise. Hidden rather than Collapsed keeps its layout space.
        /// </summary>
        private bool DeleteFilesCommandCanExecute()
        {
            bool anyItemIsSelected = DocumentsList.Any(f => f.SelectedB.Value);
            if (anyItemIsSelected)
            {
                if (DeleteButtonVisibility != Visibility.Visible)
                    DeleteButtonVisibility = Visibility.Visible;
            }
            else if (DeleteButtonVisibility != Visibility.Hidden)
                DeleteButtonVisibility = Visibility.Hidden;
            return anyItemIsSelected;
        }

        public ICommand OpenFileCommand { get; set; }
        private void OpenFileCommandExecute(TransitFolderMonitorFileViewModel fileViewModel)
        {
            // Does nothing for a null row; any exception from opening is shown as a failure
            // message instead of propagating.
            if (fileViewModel != null && documentManagerHelper != null)
            {
                try
                {
                    documentManagerHelper.OpenDocument(fileViewModel.FullPath, true);
                }
                catch (Exception exception)
                {
                    DialogProvider.MessageBox.Ok.Show(exception.Message, ResourceDocumentSavingModule.Open_File, DialogServiceIconEnum.Failure);
                }
            }
        }

        public ICommand SelectedAllCommand { get; set; }

        private void SelectedAllCommandExecute()
        {
            // If SelectedAll is now false and its previous value was true or false, every grid row
            // is cleared. In every other case, including false arriving from the partial null
            // state, all grid rows are selected and SelectedAll is forced to true.
            if (SelectedAll == false && previousSelectedAll.HasValue)
            {
                SetAllSelectedBInDocumentsList(false);
            }
            else
            {
                SetAllSelectedBInDocumentsList(true);
                SelectedAll = true;
            }
        }

        private void ApplyFilter()
        {
            // Each branch copies the matching rows into a new collection, which runs the
            // DocumentsList setter and re-hooks the row callbacks. A value not listed here leaves
            // DocumentsList unchanged.
            switch (Filter)
            {
                case DocumentSavingFilter.All:
                    DocumentsList = new ObservableCollection<TransitFolderMonitorFileViewModel>(documentList);
                    break;
                case DocumentSavingFilter.MyOffices:
                    DocumentsList = new ObservableCollection<TransitFolderMonitorFileViewModel>(GetDocumentsForMyOffices());
                    break;
                case DocumentSavingFilter.Mine:
                    DocumentsList = new ObservableCollection<TransitFolderMonitorFileViewModel>(GetDocumentsForCurrentUser());
                    break;
                case DocumentSavingFilter.Office:
                    DocumentsList = new ObservableCollection<TransitFolderMonitorFileViewModel>(GetDocumentsForCurrentUserOffice());
                    break;
            }

            // Clears selection on the grid rows, so a filter change never carries a selection
            // over.
            SetAllSelectedBInDocumentsList(false);
        }

        /// <summary>
        /// Each assignment fires the row's After callback, which recomputes SelectedAll once per
        /// row.
        /// </summary>
        void SetAllSelectedBInDocumentsList(bool value)
        {
            foreach (var fileViewModel in GridFilteredDocumentList)
            {
                fileViewModel.SelectedB.Value = value;
            }
        }

        /// <summary>
        /// Installs on every row in DocumentsList a callback that recomputes SelectedAll whenever
        /// that row's selection changes.
        /// </summary>
        void SetAfterActionForSelectedBoundProperty()
        {
            foreach (var i in DocumentsList)
                i.SelectedB.After = (x) => SetSelectedAllValue();
            SetSelectedAllValue();
        }

        /// <summary>
        /// For example, a grid of three rows with two selected gives null, all three give true, and
        /// an empty grid gives false.
        /// </summary>
        private void SetSelectedAllValue()
        {
            if (GridFilteredDocumentList.Count > 0 && GridFilteredDocumentList.All(x => x.SelectedB.Value))
                SelectedAll = true;
            else if (GridFilteredDocumentList.Any(x => x.SelectedB.Value))
                SelectedAll = null;
            else
                SelectedAll = false;
        }

        /// <summary>
        /// Ok is the default button; the method returns true only when the user confirms with Ok.
        /// </summary>
        bool AskForDelete()
        {
            return DialogProvider.MessageBox.OkCancel.Show(ResourceDocumentSavingModule.AskForRemoving, 
                ResourceDocumentSavingModule.Warning, 
                DialogProvider.MessageBox.OkCancelDialogResult.OkDialog, 
                DialogServiceIconEnum.Warning) ==
               DialogProvider.MessageBox.OkCancelDialogResult.OkDialog;
        }

        /// <summary>
        /// Deletes the file through the monitor service first, then drops the row from the filtered
        /// and full lists. GridFilteredDocumentList is not touched here.
        /// </summary>
        private void DeleteFileFromVM(TransitFolderMonitorFileViewModel fileViewModel)
        {
            transitFolderMonitorService.DeleteFile(fileViewModel.Model);
            DocumentsList.Remove(fileViewModel);
            documentList.Remove(fileViewModel);
        }

        public void RefreshTreeView()
        {
            // A fresh tree view model replaces the old one each time, with buttons, border and
            // template management hidden and preview shown.
            DocumentFolderTreeViewVMB.Value = configurator.Resolve<IDocumentFolderTreeViewVM>();
            DocumentFolderTreeViewVMB.Value.IsButtonsVisibleB.Value = false;
            DocumentFolderTreeViewVMB.Value.IsBorderVisibleB.Value = false;
            DocumentFolderTreeViewVMB.Value.ShowManageFolderTemplateB.Value = Visibility.Collapsed;
            DocumentFolderTreeViewVMB.Value.ShowPreviewB.Value = true;
            // With no client selected, the tree stays unbound; otherwise the client's root node is
            // fetched, the tree is keyed by the client id and then reloaded.
            if (OptionsViewModel.SelectedClient != null)
            {
                var folderFacade = rootContainer.Resolve<IDocumentFolderFacade>();
                folderFacade.GetClientRootNode((OptionsViewModel.SelectedClient.Id).ToString());
                DocumentFolderTreeViewVMB.Value.UniqueClientIdentifierB.Value = (OptionsViewModel.SelectedClient.Id).ToString();
                DocumentFolderTreeViewVMB.Value.Refresh(null);

            }
            RaisePropertyChanged(() => IsAnyPersonIsSelected);
        }

        public void Refresh()
        {
            // Shared caches are passed to every row view model built in this pass, so rows from
            // one refresh reuse the same client and office lists.
            DateTime lastCheckedDateTime = documentSavingDataService.GetLastCheckedDateTime();
            List<Person> cachedClients = new List<Person>();
            List<Office> cachedOffices = new List<Office>();

            this.documentList = transitFolderMonitorService.GetFiles(lastCheckedDateTime)
                .Select(file => new TransitFolderMonitorFileViewModel(configurator, documentSavingDataService, file, cachedClients, cachedOffices)).ToList();

            ApplyFilter();
            StatisticViewModel.UpdateStatistic();
            // The checkpoint is stamped with the current time only after the rows are built and
            // filtered.
            this.documentSavingDataService.SetLastCheckedDateTime(DateTime.Now);
            RefreshTreeView();
        }



        /// <summary>
        /// Clearing the client comes before the filter reset, and the selection is cleared again
        /// afterwards before the options panel reloads.
        /// </summary>
        public void Reset()
        {
            OptionsViewModel.SelectedClient = null;
            Filter = GetDefaultDocumentSavingFilter;
            SetAllSelectedBInDocumentsList(false);            
            OptionsViewModel.Refresh();
        }

        public DocumentSavingFilter GetDefaultDocumentSavingFilter
        {
            // The filter is taken from the highest level the user is authorized for, so the start
            // view depends on rights.
            get { return appServices.GetHighestAuthorizedDocumentSavingFilter(); }
        }

        public IEnumerable<TransitFolderMonitorFileViewModel> GetDocumentsForCurrentUser()
        {
            // Matches the row's signature against the user's, ignoring case under the current
            // culture.
            return documentList.Where(d => String.Equals(d.UserSignature, currentUser.Signature, StringComparison.CurrentCultureIgnoreCase));
        }

        public IEnumerable<TransitFolderMonitorFileViewModel> GetDocumentsForCurrentUserOffice()
        {
            return documentList.Where(d => d.OfficeID == currentUser.Office.Id);
        }

        public IEnumerable<TransitFolderMonitorFileViewModel> GetDocumentsForMyOffices()
        {
            // Without an active administrator id, an empty sequence is returned. Rows with no
            // office id are always excluded.
            var myAdminId = appServices.ActiveAdministratorId;
            if(myAdminId != null)
            {
                // Loaded into an array once, so the lazy query below does not call the provider
                // again for each row.
                var myOfficies = systemFilterDataProvider.GetAdministratorOffices(myAdminId.Value).ToArray();
                return documentList.Where(x =>
                   x.OfficeID != null &&
                    myOfficies.Contains(x.OfficeID.Value)
                );
            }
            return Enumerable.Empty<TransitFolderMonitorFileViewModel>();

        }

        public IEnumerable<TransitFolderMonitorFileViewModel> GetUntaggedDocuments()
        {
            // Untagged means a row with neither an office id nor a user signature, where an empty
            // signature counts the same as a missing one.
            return documentList.Where(d => !d.OfficeID.HasValue && string.IsNullOrEmpty(d.UserSignature));
        }

    }
}
