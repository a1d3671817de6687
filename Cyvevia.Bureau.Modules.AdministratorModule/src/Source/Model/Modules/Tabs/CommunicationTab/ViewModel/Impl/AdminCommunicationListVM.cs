/*
 * Builds the administrator's communication tab: it turns the communications of the Subject person
 * into CommunicationModel rows, filters them by tags, and offers commands to open, copy, move and
 * show the original email of the selected row. Control flows from Subject through
 * LoadCommunicationList or RefreshCommunicationList into UpdateCommunicationList, which refills
 * communicationModelList. The tag filter was given that same collection and SelectedTags at
 * construction, and the view reads the filtered result through CommunicationModelList. Subject
 * must be set before loading, and AdminDataFacade supplies the context that copy and move work
 * against.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Views;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.Helpers.Interfaces;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using Unity;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModel.Impl
{
  public class AdminCommunicationListVM : ViewModelBase, IAdminCommunicationListVM, IInnerTabVM, ISubjectHolder,
    INotifyPropertyChanged, ITabSave
  {
    internal readonly IAppServices appServices;
    private readonly IUnityContainer container;
    /// <summary>
    /// Raw entities behind the current rows, replaced as a whole on each reload.
    /// </summary>
    private ObservableCollection<Communication> communicationList;
    /// <summary>
    /// Unfiltered row collection handed to tagFilter; it is only cleared and refilled, never
    /// replaced, so the filter keeps observing the same instance.
    /// </summary>
    private ObservableCollection<CommunicationModel> communicationModelList;
    private Communication communicationObject;
    private readonly ICommunicationHelperService communicationHelperService;
    /// <summary>
    /// Resolved once here and used only by RefreshCommunicationList; copy and move go through the
    /// lazily resolved adminDataFacade instead.
    /// </summary>
    private readonly IAdminDataFacade facade;
    private CommunicationModel selectedCommunicationItem;
    private Person subject;
    private readonly ISaveCommunicationGridStateTask saveCommunicationGridStateTask;
    private IAdminDataFacade adminDataFacade;
    private readonly ITagFilter tagFilter;
    private ICommunicationHelper communicationHelper;

    public AdminCommunicationListVM(ISetupConfigurator configurator, IAppServices appServices,
      ICommunicationHelper communicationHelper)
    {
      this.communicationHelper = communicationHelper;
      // Must exist before tagFilter.Init below, which receives this instance.
      communicationModelList = new ObservableCollection<CommunicationModel>();
      this.appServices = appServices;
      container = configurator.Container;
      OpenClientCmd = configurator.CreateCommand((Action<int>) (clientId => OpenClientExecute(clientId)));
      OpenCommunicationCommand = configurator.CreateCommand((Action) (() => OpenCommunication()));
      AvailableTags = new ObservableCollection<ItemTag>();
      SelectedTags = new ObservableCollection<ItemTag>();
      tagFilter = container.Resolve<ITagFilter>();
      // The callback re-raises CommunicationModelList and SelectedTags so bindings re-read the
      // filtered view whenever the filter recomputes.
      tagFilter.Init(communicationModelList, SelectedTags, AvailableTags, ListViewTypeEnum.AdminCommunicationVM,
        () =>
        {
          RaisePropertyChanged(() => CommunicationModelList);
          RaisePropertyChanged(() => SelectedTags);
        });
      RemoveTagCommand = configurator.CreateCommand((Action<ItemTag>) (x => SelectedTags.Remove(x)));
      RemoveAllTagsCommand = configurator.CreateCommand((Action) (() =>
      {
        // Iterates a snapshot because removing items from an ObservableCollection while
        // enumerating it throws.
        foreach (var itemTag in SelectedTags.ToArray())
        {
          SelectedTags.Remove(itemTag);
        }
      }));
      facade = configurator.Resolve<IAdminDataFacade>();
      MoveCommunicationCommand =
        configurator.CreateCommand((Action) (() => MoveCommunication()));
      CopyCommunicationCommand =
        configurator.CreateCommand((Action) (() => CopyCommunication()));
      // Enabled only while ShowOriginalEmailCommunicationCanExecute returns true.
      ShowOriginalEmailCommand = configurator.CreateCommand((Action) (() => ShowOriginalEmailCommunication()),
        () => ShowOriginalEmailCommunicationCanExecute());
      communicationHelperService = configurator.Resolve<ICommunicationHelperService>();
      saveCommunicationGridStateTask =
        container.Resolve<ISaveCommunicationGridStateTask>();
    }

    public ICommand OpenCommunicationCommand { get; private set; }
    public ICommand CopyCommunicationCommand { get; set; }
    public ICommand MoveCommunicationCommand { get; set; }
    public ICommand ShowOriginalEmailCommand { get; set; }

    public CommunicationModel SelectedCommunicationItem
    {
      get { return selectedCommunicationItem; }
      set
      {
        selectedCommunicationItem = value;
        RaisePropertyChanged(() => SelectedCommunicationItem);
      }
    }

    public ObservableCollection<Communication> CommunicationList
    {
      get { return communicationList; }
      set
      {
        communicationList = value;
        RaisePropertyChanged(() => CommunicationList);
      }
    }

    public Communication CommunicationObject
    {
      get { return communicationObject; }
      set
      {
        communicationObject = value;
        RaisePropertyChanged(() => CommunicationObject);
      }
    }

    public bool IsTagsBeingUsed
    {
      get { return tagFilter.IsTagsBeingUsed; }
    }

    /// <summary>
    /// Returns the filter's output, not communicationModelList itself, so rows hidden by selected
    /// tags never reach the view.
    /// </summary>
    public IEnumerable<CommunicationModel> CommunicationModelList
    {
      get { return tagFilter.FilteredCollection; }
    }

    /// <summary>
    /// The getter always returns null and the setter appends any non-null value to SelectedTags, so
    /// a bound selector adds a tag and then shows no selection.
    /// </summary>
    public ItemTag SelectedTag
    {
      get { return null; }
      set
      {
        if (value != null)
        {
          SelectedTags.Add(value);
        }
      }
    }

    public ObservableCollection<ItemTag> AvailableTags
    {
      get;
      set;
    }

    public ObservableCollection<ItemTag> SelectedTags
    {
      get;
      set;
    }

    public ICommand RemoveTagCommand { get; set; }
    public ICommand RemoveAllTagsCommand { get; set; }

    /// <summary>
    /// A null IsOriginalEmailFile flag counts as false; with no selected row the command is
    /// disabled.
    /// </summary>
    private bool ShowOriginalEmailCommunicationCanExecute()
    {
      if (SelectedCommunicationItem != null)
      {
        return SelectedCommunicationItem.CommunicationObject.Documents_Communications.Any(
          x => x.IsOriginalEmailFile == true);
      }
      return false;
    }

    private void ShowOriginalEmailCommunication()
    {
      if (SelectedCommunicationItem != null && SelectedCommunicationItem.CommunicationObject != null)
      {
        var task = container.Resolve<IShowOriginalEmailTask>();
        task.Do(SelectedCommunicationItem.CommunicationObject);
      }
    }

    private void CopyCommunication()
    {
      // Copies work against AdminDataFacade.Context; the dialog title is the resource text
      // formatted with the communication's title.
      if (SelectedCommunicationItem?.CommunicationObject != null)
      {
        var copy = container.Resolve<ICopyOrMoveCommunicationTask>();
        copy.CopyCommuncation(AdminDataFacade.Context,
          string.Format(ResourcesAdministrator.Copy_To_Dialog_Title,
            selectedCommunicationItem.CommunicationObject.Title),
          new[] {SelectedCommunicationItem.CommunicationObject}, appServices.ActiveAdministratorId.Value);
      }
    }

    private void MoveCommunication()
    {
      if (SelectedCommunicationItem?.CommunicationObject != null)
      {
        var move = container.Resolve<ICopyOrMoveCommunicationTask>();
        var result =
          move.MoveCommuncation(
            string.Format(ResourcesAdministrator.Move_To_Dialog_Title,
              selectedCommunicationItem.CommunicationObject.Title),
            new[] {SelectedCommunicationItem.CommunicationObject}, appServices.ActiveAdministratorId.Value);
        // After a successful move the row leaves the list and its document links and contact
        // entries are removed from the admin context.
        if (result)
        {
          // Materialised with ToList before any removal, so deleting entities from the context
          // cannot disturb the enumeration below.
          var documentsClonesToDelete =
            SelectedCommunicationItem.CommunicationObject.Documents_Communications.ToList();

          // Only entries that point at a person and have the Contact address type are removed; To
          // and From entries stay.
          var personClonesToDelete =
            SelectedCommunicationItem.CommunicationObject.CommunicationPerson
              .Where(x => x.PersonFk != null && x.EmailAddressTypeFk == (int)EmailAddressTypesEnum.Contact)
              .ToList();    

          communicationModelList.Remove(SelectedCommunicationItem);

          foreach (var item in documentsClonesToDelete)
          {
            // Entries with an Id of zero or less are skipped and are not removed from the context.
            if (item.Id > 0)
              AdminDataFacade.Context.Documents_Communications.Remove(item);            
          }

          foreach (var item in personClonesToDelete)
          {
            if (item.Id > 0)
              AdminDataFacade.Context.CommunicationPersons.Remove(item);            
          }
        }
      }
    }

    public void LoadCommunicationList()
    {
      try
      {
        if (Subject == null)
          return;
        // Ids already in Communications are skipped and the rest are appended at the end, so the
        // merged list is not sorted as a whole. Example: Communications has ids 1 and 2,
        // Communications1 has 2 and 3; the result is 1, 2, 3, with 3 after the others whatever its
        // date.
        var administratorCommunications = Subject.Communications1.OrderByDescending(x => x.UpdatedDate).ToList();
        var communications = Subject.Communications.OrderByDescending(x => x.UpdatedDate).ToList();

        foreach (var communication in administratorCommunications)
        {
          if (!communications.Any(x => x.Id == communication.Id))
            communications.Add(communication);
        }

        UpdateCommunicationList(communications);
      }
      catch (Exception ex)
      {
        // Any failure, including a bad setting in UpdateCommunicationList, is shown in a message
        // box instead of propagating.
        DialogProvider.MessageBox.Ok.Show(ex.Message, ResourcesAdministrator.Communication, DialogServiceIconEnum.OK);
      }
    }

    private void UpdateCommunicationList(List<Communication> communications)
    {
      CommunicationList = new ObservableCollection<Communication>(communications);
      communicationModelList.Clear();
      // bool.Parse accepts only "True" or "False" in any case; other text throws FormatException,
      // which RefreshCommunicationList does not catch.
      var showMassMailsAsOneCommunicationRow =
        bool.Parse(appServices.GetSetting(null, SettingKeys.ShowMassMailAsOneCommunicationRowForAdmin, null));
      if (showMassMailsAsOneCommunicationRow)
      {
        // Groups on the exact Date value and keep the order in which each date first appears.
        var groupsByDate = CommunicationList.GroupBy(c => c.Date);
        foreach (var group in groupsByDate)
        {
          var firstCommunication = group.First();    
          // Example: three items with the same Date, Title and Text give one mass-mail row built
          // from the first; two items with the same Date but different Text give two ordinary
          // rows. A group of one is never a mass mail.
          var isMassMail = group.Count() > 1 && group.All(c => c.Title == firstCommunication.Title && c.Text == firstCommunication.Text);
          if (isMassMail)
          {
            // mass mail
            var communicationModel = CreateCommunicationModel(firstCommunication, isMassMail: true);
            communicationModelList.Add(communicationModel);
          }
          else
          {
            foreach (var communication in group)
            {
              var communicationModel = CreateCommunicationModel(communication);
              communicationModelList.Add(communicationModel);
            }
          }
        }
      }
      else
      {
        foreach (var communication in CommunicationList)
        {
          var communicationModel = CreateCommunicationModel(communication);
          communicationModelList.Add(communicationModel);
        }
      }
    }

    private CommunicationModel CreateCommunicationModel(Communication communication, bool isMassMail = false)
    {
      // Type name, sent or received state and attachment flags are filled in for every row; names
      // and addresses only for non-mass-mail rows.
      var communicationModel = new CommunicationModel(container) {Client = communication.Person};
      communicationHelperService.GetCommunicationTypeName(communication, communicationModel);
      communicationModel.CommunicationObject = communication;
      if (communication.Documents_Communications.Any())
      {
        communicationModel.IsFilesAttched = true;
      }
      // IsSent is nullable: true marks sent, false marks received, and null leaves the text and
      // icon unset.
      if (communication.IsSent == true)
      {
        communicationModel.EmailSentOrGetString = ResourcesAdministrator.Sent_Email;
        communicationModel.EmailSentOrGetIconPath = "/Cyvevia.Bureau.Base;component/Resources/Images/mail_send.png";
      }
      else if (communication.IsSent == false)
      {
        communicationModel.EmailSentOrGetString = ResourcesAdministrator.Received_Email;
        communicationModel.EmailSentOrGetIconPath = "/Cyvevia.Bureau.Base;component/Resources/Images/mail_get.png";
      }
      // Only a document that is not the original email file counts as an attachment. Subject must
      // be non-null here, since the icon depends on whether the document's ClientFk equals
      // Subject.Id.
      var doc = communication.Documents_Communications.FirstOrDefault(x => x.IsOriginalEmailFile != true);
      if (doc != null)
      {
        communicationModel.HasAttachment = true;
        communicationModel.AttachmentIconPath = doc.Document.ClientFk == Subject.Id
            ? "/Cyvevia.Bureau.Base;component/Resources/Images/attachment.png"
            : "/Cyvevia.Bureau.Base;component/Resources/Images/attachment_lightblue.png";
      }
      
      // Mass-mail rows stand for several recipients, so contact names and addresses are left
      // empty.
      if (!isMassMail)
      {
        var otherNames = string.Empty;
        var contacts = communicationHelper.GetCommunicationContactPersons(communication);
        foreach (var item in contacts)
        {
          // Each name is followed by "; ", so two contacts A and B give "A; B; " with a trailing
          // separator.
          otherNames += item.Person.ClientFullNameNoClientNumber + "; ";
        }
        communicationModel.ContactPersonsNames = otherNames;
        communicationModel.ToEmailAddresses = communicationHelper.GetCommunicationPersonEmailAddressesAsString(
          communication, EmailAddressTypesEnum.To);
        communicationModel.FromEmailAddresses = communicationHelper.GetCommunicationPersonEmailAddressesAsString(
          communication, EmailAddressTypesEnum.From);
      }
      communicationModel.IsMassMail = isMassMail;
      return communicationModel;
    }

    private void OpenClientExecute(int clientId)
    {
      appServices.OpenClientDetailTab(clientId);
    }

    public void RefreshCommunicationList()
    {
      // Unlike LoadCommunicationList this takes the facade's administrator communications only,
      // skips the merge and the catch, and needs Subject to be set.
      UpdateCommunicationList(
        facade.GetAdministratorCommunications(Subject.Id).OrderByDescending(x => x.UpdatedDate).ToList());
    }

    private void OpenCommunication()
    {
      try
      {
        if (SelectedCommunicationItem != null)
        {
          // A new dialog view model is resolved and initialised with the selected row on every
          // open; errors are shown in a message box.
          var dialog = container.Resolve<ICommunicationDialogVM>();
          dialog.Init(SelectedCommunicationItem);
          DialogProvider.ShowDialogDefault.ShowDialog<CommunicationDialogView>(dialog,
            new DialogOptions {DialogTitle = ResourcesAdministrator.Communication, AllowResize = false});
        }
      }
      catch (Exception ex)
      {
        DialogProvider.MessageBox.Ok.Show(ex.Message, ResourcesAdministrator.Communication,
          DialogServiceIconEnum.OK);
      }
    }

    public ICommand OpenClientCmd { get; private set; }

    public Person Subject
    {
      get { return subject; }
      set
      {
        subject = value;
        RaisePropertyChanged(() => Subject);
      }
    }

    public ISaveCommunicationGridStateTask CommunicationGridStateTask
    {
      get { return saveCommunicationGridStateTask; }
    }

    /// <summary>
    /// The first read resolves the named registration. If that instance is later disposed, a fresh
    /// unnamed one is resolved and registered under the same name, so later lookups of that name
    /// get the replacement too.
    /// </summary>
    public IAdminDataFacade AdminDataFacade
    {
      get
      {
        if (adminDataFacade == null)
        {
          adminDataFacade = container
            .Resolve<IAdminDataFacade>("AdminModule.AdministratorWorkspaceContext");
        }
        if (adminDataFacade.IsDisposed)
        {
          adminDataFacade = container
            .Resolve<IAdminDataFacade>();
          container.RegisterInstance(typeof(IAdminDataFacade),
            "AdminModule.AdministratorWorkspaceContext",
            adminDataFacade);
        }
        return adminDataFacade;
      }
    }

    #region ITabSave realization

    /// <summary>
    /// Satisfies ITabSave; no work is done after a save.
    /// </summary>
    public void AfterSave()
    {
    }

    #endregion
  }
}
