/*
 * Administers folder templates: it loads FolderTemplate entities from the admin data facade into a
 * list, keeps one selected and edits it through New, Save, Cancel and Delete commands. Each of
 * those commands asks the user in a dialog before it acts. Any assignment to
 * SelectedTemplateFolderB runs AfterSetSelectedTemplateFolder through the After hook. For a
 * non-null selection, that builds two tree view models, one regular and one year view, which
 * report progress back here, and it queries how many clients use the template. The facade's
 * HasChanges flag controls whether New, Save and Cancel are enabled, whether Refresh reloads, and
 * whether Close asks to save first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using log4net;
using DialogProvider = Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl
{
    /// <summary>
    /// Implements IGuardedClose and registers itself in the constructor, so closing the host runs
    /// Close below and can be vetoed.
    /// </summary>
    public class AdminTemplateFolderVM : ViewModelBase, IAdminTemplateFolderVM, IGuardedClose
    {
        #region Properties

        /// <summary>
        /// Recomputed inside NewTemplateFolderCanExecute as the inverse of facade.HasChanges, so it
        /// changes whenever that command's can-execute is queried, not when a save happens.
        /// </summary>
        public IBoundProperty<bool> NavigationIsAllowedB { get; set; }
        /// <summary>
        /// Set to Visible when the reloaded list has at least one template and to Collapsed when it
        /// is empty.
        /// </summary>
        public IBoundProperty<Visibility> IsEditorVisibleB { get; set; }

        /// <summary>
        /// Has no can-execute check; it reads the IsDefault flag that is already set on the
        /// selected template.
        /// </summary>
        public ICommand ChangeIsDefaultCommand { get; set; }
        public ICommand NewTemplateFolderCommand { get; set; }
        public ICommand SaveCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        /// <summary>
        /// The command parameter is ignored; the delete acts on SelectedTemplateFolderB.
        /// </summary>
        public ICommand DeleteOperation { get; set; }

        public IBoundProperty<ObservableCollection<FolderTemplate>> AvailableTemplateFoldersB { get; set; }

        /// <summary>
        /// Assigned as the ErrorListB value of both tree view models on each selection, and cleared
        /// when no templates are left.
        /// </summary>
        public IBoundProperty<ObservableCollection<string>> ErrorListB { get; set; }

        public IBoundProperty<FolderTemplate> SelectedTemplateFolderB { get; set; }

        /// <summary>
        /// Set true by tree progress events and false when a tree finishes; while true, Save,
        /// Cancel and New all report that they cannot execute.
        /// </summary>
        public IBoundProperty<bool> IsCurrentlyRefreshingB { get; set; }
        /// <summary>
        /// Holds the ProgressPercentage of the latest progress event from either tree.
        /// </summary>
        public IBoundProperty<int> ItemsProcessedB { get; set; }
        public IBoundProperty<string> TemplateOnClientCountB { get; set; }
        #endregion

        #region Fields

        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ISetupConfigurator configurator;
        private readonly IAdminDataFacade facade;

        /// <summary>
        /// True only while AddNewFolderTemplate runs; it is the argument to the year tree's
        /// Refresh, while the regular tree always gets Refresh(true).
        /// </summary>
        private bool isAddedNewTemplate = false;
        /// <summary>
        /// The name of the last selected template; when no explicit name is given,
        /// SetAvailableTemplateFolders uses it to reselect the same template after a reload.
        /// </summary>
        private string selectedFolderName = string.Empty;

        private bool isNameFocused;

        private Person administrator;

        /// <summary>
        /// Both trees are replaced with newly resolved instances each time a non-null template is
        /// selected.
        /// </summary>
        private ITemplateFolderTreeVM regularTemplateFolderTreeViewModel;
        private ITemplateFolderTreeVM yearTemplateFolderTreeViewModel;

        #endregion

        #region Constructors

        public AdminTemplateFolderVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            
            // This facade is kept for the view model's lifetime and carries all edits and saves;
            // NumberOfClientsHasThisTemplate resolves a separate one per call and disposes it.
            facade = configurator.Resolve<IAdminDataFacade>();
        
            // Basic commands are routed to this class and just sent through the ICommand interface
            NewTemplateFolderCommand = configurator.CreateCommand(NewTemplateFolderExecute, NewTemplateFolderCanExecute);
            SaveCommand = configurator.CreateCommand(SaveExecute, SaveCanExecute);
            CancelCommand = configurator.CreateCommand(CancelExecute, CancelCanExecute);
            DeleteOperation = configurator.CreateCommand<object>(DeleteFolderTemplateExecute);

            AvailableTemplateFoldersB = configurator.Create<ObservableCollection<FolderTemplate>>();
            // An initial empty collection is needed because SetAvailableTemplateFolders calls
            // Clear on the current value before it replaces it.
            AvailableTemplateFoldersB.Value = new ObservableCollection<FolderTemplate>();

            ErrorListB = configurator.Create<ObservableCollection<string>>();
            ErrorListB.Value = new ObservableCollection<string>();

            IsCurrentlyRefreshingB = configurator.Create<bool>();
            IsCurrentlyRefreshingB.Value = false;

            IsEditorVisibleB = configurator.Create<Visibility>();

            NavigationIsAllowedB = configurator.Create<bool>();
            NavigationIsAllowedB.Value = true;

            ItemsProcessedB = configurator.Create<int>();

            TemplateOnClientCountB = configurator.Create<string>();

            SelectedTemplateFolderB = configurator.Create<FolderTemplate>();
            // The hook must be attached before SetAvailableTemplateFolders runs below, so that the
            // initial selection already builds the trees and the client count.
            SelectedTemplateFolderB.After = x =>
            {
                AfterSetSelectedTemplateFolder();
            };

            SetAvailableTemplateFolders();
            this.RegisterForGuardOnClose(configurator.Container);

            ChangeIsDefaultCommand = configurator.CreateCommand(ChangeIsDefault);
        }

        #endregion



        /// <summary>
        /// Allows only one default template. Example: the selected template and one other are both
        /// marked default, so the count is 2 and a warning appears. Ok clears IsDefault on the
        /// other, and Cancel clears it on the selected template. Nothing is saved here.
        /// </summary>
        private void ChangeIsDefault()
        {
            if (SelectedTemplateFolderB.Value != null && SelectedTemplateFolderB.Value.IsDefault)
            {
                var count = AvailableTemplateFoldersB.Value.Count(x => x.IsDefault == true);
                if (count > 1)
                {
                    OkCancelDialogResult res = DialogProvider.MessageBox.OkCancel.Show(
                        ResourcesAdministrator.Only_One_Folder_Structure_Can_Be_Set_As_Default,
                        ResourcesAdministrator.Administrate_Folder_Structure,
                        OkCancelDialogResult.Ok,
                        DialogServiceIconEnum.Warning);

                    if (res == OkCancelDialogResult.Ok)
                    {
                        // Excludes the selected template by Id so that only the other defaults are
                        // cleared.
                        var otherDefaultTemplateFolders = AvailableTemplateFoldersB.Value.Where(x => x.IsDefault && x.Id != SelectedTemplateFolderB.Value.Id);
                        foreach (var defaultTemplate in otherDefaultTemplateFolders)
                        {
                            defaultTemplate.IsDefault = false;
                        }
                    }
                    else
                    {
                        SelectedTemplateFolderB.Value.IsDefault = false;
                    }
                }
            }
        }



        #region Method's
        /// <summary>
        /// Runs for every selection change; a null selection does nothing here, which is why the
        /// empty-list branch of SetAvailableTemplateFolders clears the trees itself.
        /// </summary>
        private void AfterSetSelectedTemplateFolder()
        {
            if (SelectedTemplateFolderB.Value != null)
            {
                // Facade, display mode and template are set before Refresh, so the tree loads the
                // selected template's nodes against the shared facade.
                RegularTemplateFolderTreeViewModel = configurator.Resolve<ITemplateFolderTreeVM>();
                RegularTemplateFolderTreeViewModel.Facade = facade;
                RegularTemplateFolderTreeViewModel.DisplayAsYearFolders = false;
                RegularTemplateFolderTreeViewModel.TemplateFolder = SelectedTemplateFolderB.Value;
                RegularTemplateFolderTreeViewModel.Refresh(true);
                RegularTemplateFolderTreeViewModel.ProcessingItemOf += TemplateFolderTreeViewModel_ProcessingItemOf;
                RegularTemplateFolderTreeViewModel.FinishedProcessing += TemplateFolderTreeViewModel_FinishedProcessing;
                RegularTemplateFolderTreeViewModel.ErrorListB.Value = ErrorListB.Value;

                YearTemplateFolderTreeViewModel = configurator.Resolve<ITemplateFolderTreeVM>();
                YearTemplateFolderTreeViewModel.Facade = facade;
                YearTemplateFolderTreeViewModel.DisplayAsYearFolders = true;
                YearTemplateFolderTreeViewModel.TemplateFolder = SelectedTemplateFolderB.Value;
                YearTemplateFolderTreeViewModel.Refresh(isAddedNewTemplate);
                YearTemplateFolderTreeViewModel.ProcessingItemOf += TemplateFolderTreeViewModel_ProcessingItemOf;
                YearTemplateFolderTreeViewModel.FinishedProcessing += TemplateFolderTreeViewModel_FinishedProcessing;
                YearTemplateFolderTreeViewModel.ErrorListB.Value = ErrorListB.Value;

                if (SelectedTemplateFolderB.Value != null)
                {
                    selectedFolderName = SelectedTemplateFolderB.Value.Name;
                }

                // Updates the "clients using this structure" text for the new selection.
                NumberOfClientsHasThisTemplate();
            }
        }

        private void NumberOfClientsHasThisTemplate()
        {
            if (SelectedTemplateFolderB.Value != null)
            {
                // Uses a separately resolved facade inside using, so this query does not go
                // through the editing facade.
                using (var context = configurator.Resolve<IAdminDataFacade>())
                {
                    var count = context.ClientDataFacade.GetNumberOfClientsWithFolderTemplateId(SelectedTemplateFolderB.Value.Id);
                    SetClientCount(count);
                }
            }
        }

        private void SetClientCount(int clientCount)
        {
            // The resource string is a format pattern that receives the client count as its
            // argument.
            TemplateOnClientCountB.Value = string.Format(ResourcesAdministrator.Number_Of_Clients_Have_This_Folder_Structure, clientCount);
        }

        /// <summary>
        /// Either tree finishing clears the refreshing flag; AllowUIToUpdate then lets the UI
        /// render the change.
        /// </summary>
        private void TemplateFolderTreeViewModel_FinishedProcessing(object sender, EventArgs e)
        {
            IsCurrentlyRefreshingB.Value = false;
            UIHelper.AllowUIToUpdate();
        }

        private void TemplateFolderTreeViewModel_ProcessingItemOf(object sender, ProgressChangedEventArgs e)
        {
            IsCurrentlyRefreshingB.Value = true;
            ItemsProcessedB.Value = e.ProgressPercentage;
            // Forces every binding of ItemsProcessedB to refresh with the new percentage.
            ItemsProcessedB.RefreshAllBindings();
        }

        /// <summary>
        /// Reloads the list and picks a selection. It uses the explicit name if one is given,
        /// otherwise the remembered selectedFolderName, and falls back to the first item. Example:
        /// with list [A, B] and remembered "B", B is selected; if B is gone, A is selected.
        /// </summary>
        private void SetAvailableTemplateFolders(string selectedFromExternalName = null)
        {
            // Clears the old collection instance before a new one built from
            // facade.GetFolderTemplates replaces it.
            AvailableTemplateFoldersB.Value.Clear();
            AvailableTemplateFoldersB.Value = new ObservableCollection<FolderTemplate>(facade.GetFolderTemplates());

            if (AvailableTemplateFoldersB.Value.Any())
            {

                IsEditorVisibleB.Value = Visibility.Visible;

                if (selectedFromExternalName == null)
                {
                    // Matching is by exact, case-sensitive name, not by object, so the selection
                    // survives a reload that returns different entity instances.
                    var selectedFromName = AvailableTemplateFoldersB.Value.Where(x => x.Name == selectedFolderName).FirstOrDefault();
                    if (selectedFromName != null)
                    {
                        SelectedTemplateFolderB.Value = selectedFromName;
                        return;
                    }
                    else
                    {
                        SelectedTemplateFolderB.Value = AvailableTemplateFoldersB.Value[0];
                        return;
                    }
                }
                else
                {
                    var selectedTemplateFolder = AvailableTemplateFoldersB.Value.Where(x => x.Name == selectedFromExternalName).FirstOrDefault();
                    if (selectedTemplateFolder != null)
                    {
                        SelectedTemplateFolderB.Value = selectedTemplateFolder;
                        return;
                    }
                    else
                    {
                        SelectedTemplateFolderB.Value = AvailableTemplateFoldersB.Value[0];
                        return;
                    }
                }
            }
            else
            {
                // Setting the selection to null runs the After hook, which does nothing for null;
                // the client count, the editor visibility and the trees are therefore reset here
                // explicitly.
                SelectedTemplateFolderB.Value = null;
                ErrorListB.Value.Clear();

                SetClientCount(0);

                IsEditorVisibleB.Value = Visibility.Collapsed;

                // The trees are null if no template was ever selected, so each one is checked
                // before it is cleared and disabled.
                if (RegularTemplateFolderTreeViewModel != null)
                {
                    RegularTemplateFolderTreeViewModel.ClearTree();
                    RegularTemplateFolderTreeViewModel.IsTreeEnabled = false;
                }

                if (YearTemplateFolderTreeViewModel != null)
                {
                    YearTemplateFolderTreeViewModel.ClearTree();
                    YearTemplateFolderTreeViewModel.IsTreeEnabled = false;
                }
            }
        }

        /// <summary>
        /// A plain data holder for a template name and id, a client, source and target paths and an
        /// action description.
        /// </summary>
        public class TemplateFolderErrorItem
        {
            public string Name { get; set; }
            public int Id { get; set; }
            public Person Client { get; set; }
            public string FromPath { get; set; }
            public string ToPath { get; set; }
            public string ActionPerformed { get; set; }
        }

        #endregion


        /// <summary>
        /// Saves the facade's pending changes only after a Yes answer; the list is not reloaded
        /// here.
        /// </summary>
        private void SaveExecute()
        {
            YesNoDialogResult result = DialogProvider.MessageBox.YesNo.Show(
                    ResourcesAdministrator.Do_You_Want_To_Save,
                    ResourcesAdministrator.Save,
                    YesNoDialogResult.Yes,
                    DialogServiceIconEnum.Question);

            if (result == YesNoDialogResult.Yes)
            {
                facade.Save();
            }
        }

        /// <summary>
        /// After a Yes answer, it remembers the selected name, discards pending edits through
        /// ReloadContext and reloads the list, so the same template is reselected by name.
        /// </summary>
        private void CancelExecute()
        {
            YesNoDialogResult result = DialogProvider.MessageBox.YesNo.Show(
                   ResourcesAdministrator.Do_You_Want_To_Cancel_Changes,
                   ResourcesAdministrator.Cancel_Changes,
                   YesNoDialogResult.Yes,
                   DialogServiceIconEnum.Question);

            if (result == YesNoDialogResult.Yes)
            {
                if (this.SelectedTemplateFolderB.Value != null)
                {
                    this.selectedFolderName = SelectedTemplateFolderB.Value.Name;
                }

                facade.ReloadContext();
                SetAvailableTemplateFolders();
            }
        }

        /// <summary>
        /// Deletes the selected template after confirmation. It refuses if any client uses the
        /// template. Otherwise it removes the template's nodes, clears the template from person
        /// templates that reference it, deletes the template, saves and reloads. It then lists the
        /// person templates that were detached.
        /// </summary>
        private void DeleteFolderTemplateExecute(object parameter)
        {
            YesNoDialogResult result = DialogProvider.MessageBox.YesNo.Show(
                   string.Format(ResourcesAdministrator.Do_You_Want_To_Delete_The_Folder_Structure_With_Name, SelectedTemplateFolderB.Value.Name),
                   ResourcesAdministrator.Remove_Folder_Structure,
                   YesNoDialogResult.Yes,
                   DialogServiceIconEnum.Question);

            if (result == YesNoDialogResult.Yes)
            {
                try
                {
                    // Clients still linked to the template block the delete; the user is told to
                    // disconnect them first.
                    if (ClientsHasFolderStructure())
                    {
                        DialogProvider.MessageBox.Ok.Show(string.Format(ResourcesAdministrator.There_Are_Clients_That_Have_The_Folder_Structure_Disconnect_First, this.SelectedTemplateFolderB.Value.Name),
                                                          ResourcesAdministrator.Can_Not_Remove_Folder_Structure,
                                                          DialogServiceIconEnum.Warning);
                    }
                    else
                    {
                        // The template's nodes are deleted through the facade before the template
                        // itself is deleted.
                        var folderTemplateNodes = facade.GetFolderTemplateNodeByFolderId(SelectedTemplateFolderB.Value.Id);
                        foreach (var folderTemplateNode in folderTemplateNodes)
                        {
                            facade.DeleteFolderTemplateNode(folderTemplateNode);
                        }

                        List<string> personTemplateNames = new List<string>();
                        var personTemplates = facade.ClientDataFacade.GetPersonTemplatesByFolderId(SelectedTemplateFolderB.Value.Id, true);
                        bool clientRemoved = false;
                        foreach (var personTemplate in personTemplates)
                        {
                            // Clearing the foreign key leaves these person templates without a
                            // folder structure instead of pointing at the deleted one.
                            personTemplate.FolderTemplateFk = null;
                            clientRemoved = true;
                            personTemplateNames.Add(personTemplate.Name);
                        }

                        facade.DeleteFolderTemplate(SelectedTemplateFolderB.Value);
                        facade.Save();
                        // Goes through Refresh, so the list is reloaded only if the facade reports
                        // no remaining changes after the save.
                        Refresh();

                        if (clientRemoved)
                        {
                            // Joins the detached person template names one per line for the
                            // message.
                            string str = string.Join(Environment.NewLine, personTemplateNames.ToArray());

                            DialogProvider.MessageBox.Ok.Show(string.Format(ResourcesAdministrator.Folder_Structure_Has_Been_Removed_From_The_Following_Client_Templates, Environment.NewLine, str),
                                                              ResourcesAdministrator.Folder_Structure,
                                                              DialogServiceIconEnum.Warning);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception message is used as a format pattern with the template name as
                    // its argument; it is logged at Debug level and shown in an info dialog.
                    Log.Debug(string.Format(ex.Message, SelectedTemplateFolderB.Value.Name));
                    DialogProvider.MessageBox.Ok.Show(string.Format(ex.Message, SelectedTemplateFolderB.Value.Name),
                                                      ResourcesAdministrator.Remove_Folder_Structure,
                                                      DialogServiceIconEnum.Info);
                }
            }
        }

        /// <summary>
        /// Returns true when at least one client has this template's Id.
        /// </summary>
        private bool ClientsHasFolderStructure()
        {
            var count = facade.ClientDataFacade.GetNumberOfClientsWithFolderTemplateId(SelectedTemplateFolderB.Value.Id);
            if (count > 0)
            {
                return true;
            }
            return false;
        }

        private void NewTemplateFolderExecute()
        {
            AddNewFolderTemplate();
        }

        /// <summary>
        /// Creates, names and saves a new template at once. It then reloads the list with the new
        /// name so the new instance in the reloaded collection becomes selected, and it focuses the
        /// name field. isAddedNewTemplate stays true only across the tree refreshes that this
        /// selection triggers.
        /// </summary>
        private void AddNewFolderTemplate()
        {
            isAddedNewTemplate = true;
            var folderTemplate = configurator.Resolve<IEntityFactory>().Create<FolderTemplate>();
            folderTemplate.Name = GetUniqueName();
            facade.AddFolderTemplate(folderTemplate);
            facade.Save();

            var uniqueName = folderTemplate.Name;
            SelectedTemplateFolderB.Value = folderTemplate;
            SetAvailableTemplateFolders(uniqueName);
            IsNameFocused = true;

            isAddedNewTemplate = false;
        }

        /// <summary>
        /// Tries counter values 1, 2, 3 and so on in the name resource's format pattern and returns
        /// the first result that no existing template matches, ignoring case in the current
        /// culture. Example: if the results for 1 and 2 both exist, the result for 3 is returned.
        /// The template list is fetched again on each try.
        /// </summary>
        private string GetUniqueName()
        {
            string defaultFolderTemplateName = ResourcesAdministrator.Folder_Structure_With_Name;
            int counter = 0;
            string uniqueFolderName;
            FolderTemplate folderTemplate;
            
            do
            {
                counter++;
                uniqueFolderName = string.Format(defaultFolderTemplateName, counter);
                var existsFolderTemplate = facade.GetFolderTemplates();
                folderTemplate = existsFolderTemplate.FirstOrDefault(x => string.Equals(x.Name, uniqueFolderName, StringComparison.CurrentCultureIgnoreCase));
            }
            while (folderTemplate != null);

            return uniqueFolderName;
        }

        /// <summary>
        /// Set true after a new template is created so the view can focus the name field; nothing
        /// here resets it.
        /// </summary>
        public bool IsNameFocused
        {
            get { return isNameFocused; }
            set
            {
                isNameFocused = value;
                RaisePropertyChanged("IsNameFocused");
            }
        }

        /// <summary>
        /// Save needs no refresh in progress, pending facade changes and a valid selected template.
        /// </summary>
        private bool SaveCanExecute()
        {
            if (IsCurrentlyRefreshingB.Value)
            {
                return false;
            }
            return facade.HasChanges && AreAllFieldsValid();
        }

        private bool NewTemplateFolderCanExecute()
        {
            if (IsCurrentlyRefreshingB.Value)
            {
                return false;
            }
            // Has a side effect: each query updates NavigationIsAllowedB, so navigation is blocked
            // while there are unsaved changes.
            NavigationIsAllowedB.Value = !facade.HasChanges;
            return NavigationIsAllowedB.Value;
        }

        /// <summary>
        /// Returns false for no selection, for an empty or null name, or when another template with
        /// a different Id has the same name, ignoring case. Example: "Alpha" against another
        /// template's "ALPHA" is invalid.
        /// </summary>
        private bool AreAllFieldsValid()
        {
            if (SelectedTemplateFolderB.Value != null && string.IsNullOrEmpty(SelectedTemplateFolderB.Value.Name))
            {
                return false;
            }

            if (SelectedTemplateFolderB.Value == null)
            {
                return false;
            }

            foreach (var templateFolder in AvailableTemplateFoldersB.Value)
            {
                if (templateFolder.Name.Equals(SelectedTemplateFolderB.Value.Name, StringComparison.InvariantCultureIgnoreCase) && templateFolder.Id != SelectedTemplateFolderB.Value.Id)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Has a side effect: while the facade has changes, both trees are disabled and Cancel is
        /// enabled; once the facade is clean, the trees that exist are enabled again and Cancel is
        /// disabled.
        /// </summary>
        private bool CancelCanExecute()
        {
            if (IsCurrentlyRefreshingB.Value)
            {
                return false;
            }

            if (facade.HasChanges)
            {
                RegularTemplateFolderTreeViewModel.IsTreeEnabled = false;
                YearTemplateFolderTreeViewModel.IsTreeEnabled = false;
                return true;
            }
            else
            {
                if (RegularTemplateFolderTreeViewModel != null)
                {
                    RegularTemplateFolderTreeViewModel.IsTreeEnabled = true;
                }

                if (YearTemplateFolderTreeViewModel != null)
                {
                    YearTemplateFolderTreeViewModel.IsTreeEnabled = true;
                }

                return false;
            }
        }

        /// <summary>
        /// A null value reports that nothing prevents closing; Close does the real check.
        /// </summary>
        public string CanBeSafelyClosed
        {
            get
            {
                return null; // valid
            }
        }

        /// <summary>
        /// With unsaved changes, it asks Yes, No or Cancel. Yes with valid fields saves and closes.
        /// Yes with invalid fields asks again, and No there cancels the close. Plain No closes
        /// without saving. Cancel keeps the view open.
        /// </summary>
        public bool Close()
        {
            if (facade.HasChanges)
            {
                var ans = this.DefaultGuardedCloseSaveQuestion(ResourcesAdministrator.Administrate_Folder_Structure);

                if (ans == YesNoCancelDialogResult.Yes)
                {
                    if (AreAllFieldsValid())
                    {
                        facade.Save();
                    }
                    else
                    {
                        var cantSaveAns = this.DefaultGuardedCloseCantSaveQuestion(ResourcesAdministrator.Administrate_Folder_Structure);
                        if (cantSaveAns == YesNoDialogResult.No)
                        {
                            // Cancel close
                            return false;
                        }
                    }
                }
                else
                    if (ans == YesNoCancelDialogResult.Cancel)
                    {
                        return false; // Cancel close
                    }
            }
            return true; //Continue Close
        }

        public Person Administrator
        {
            get { return administrator; }
            set
            {
                administrator = value;
                RaisePropertyChanged("Administrator");
            }
        }

        /// <summary>
        /// Raises PropertyChanged so the view binds to the tree instance that each selection
        /// replaces.
        /// </summary>
        public ITemplateFolderTreeVM RegularTemplateFolderTreeViewModel
        {
            get { return regularTemplateFolderTreeViewModel; }
            set
            {
                regularTemplateFolderTreeViewModel = value;
                RaisePropertyChanged("RegularTemplateFolderTreeViewModel");
            }
        }

        public ITemplateFolderTreeVM YearTemplateFolderTreeViewModel
        {
            get { return yearTemplateFolderTreeViewModel; }
            set
            {
                yearTemplateFolderTreeViewModel = value;
                RaisePropertyChanged("YearTemplateFolderTreeViewModel");
            }
        }

        /// <summary>
        /// Does nothing while the facade has unsaved changes, so a reload never swaps the list
        /// during an edit; otherwise it reloads and reselects the remembered name.
        /// </summary>
        public void Refresh()
        {
            if (facade.HasChanges)
            {
                return;
            }
            SetAvailableTemplateFolders();
        }
    }
}
