/*
 * Gives the host the administrator module's screens and rights. The list view and its view model
 * are made once per instance of this class, on the first call that needs them. Every later list or
 * detail-tab call returns that same view, so detail tabs open inside that one list. The regions
 * administration and the user link get a new view and a newly resolved view model on every call.
 * The rights list is built afresh on each call. The list view's Loaded and Unloaded events tell
 * the view model whether the list is on screen.
 */
using System.Collections.Generic;
using System.Windows;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums;
using Cyvevia.Bureau.Base.Services.Authorization;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Controls.UserEditLinkControl.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Controls.UserEditLinkControl.Views;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Regions.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Regions.Views;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Views;
using Unity;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Setup
{
    /// <summary>
    /// The administrator module's entry for the host: its list screen (one per module, made on
    /// first use), detail tabs opened in it, the regions administration, the user link and the
    /// module's rights.
    /// </summary>
    public class AdministratorModuleServices : IAdministratorModuleServices
    {
        /// <summary>
        /// Every view model this class hands out is resolved from this container.
        /// </summary>
        private readonly IUnityContainer container;
        /// <summary>
        /// Both this and adminListView stay null until EnsureDefaultIsInitiated runs. They are then
        /// set together and never replaced.
        /// </summary>
        private IAdminListVM adminListContainerVM;
        private AdminListView adminListView;

        public AdministratorModuleServices(IUnityContainer container)
        {
            this.container = container;
        }

        /// <summary>
        /// Returns the one shared list view, making it first if needed.
        /// </summary>
        public object ReturnDefaultView()
        {
            EnsureDefaultIsInitiated();
            return adminListView;
        }

        /// <summary>
        /// Opens the administrator's tab in the shared list and returns the list view whatever the
        /// outcome. A missing administrator shows a warning only when
        /// useDefaultMissingAdminBehavior is true. Otherwise the caller gets no sign of it, since
        /// the operation result is not returned.
        /// </summary>
        public object OpenAdministratorDetailTab(int adminId, bool useDefaultMissingAdminBehavior = false)
        {
            EnsureDefaultIsInitiated();
            var result = adminListContainerVM.OpenDetailTab(adminId);
            if (result == OperationResult.SubjectDoesntExist && useDefaultMissingAdminBehavior)
            {
                Ok.Show(ResourcesAdministrator.Named_Administrator_Could_Not_Be_Found_In_Database, ResourcesAdministrator.Administrator_List, DialogServiceIconEnum.Warning);
            }
            return adminListView;
        }

        /// <summary>
        /// Works like OpenAdministratorDetailTab, but subjectId names an existing person who is
        /// opened as a new administrator tab. The warning for a missing person again depends on the
        /// flag.
        /// </summary>
        public object OpenNewAdministratorDetailTab(int subjectId, bool useDefaultMissingSubjectBehavior = false)
        {
            EnsureDefaultIsInitiated();
            var result = adminListContainerVM.OpenSubjectAsNewDetailTab(subjectId);
            if (result == OperationResult.SubjectDoesntExist && useDefaultMissingSubjectBehavior)
            {
                Ok.Show(ResourcesAdministrator.Named_Person_Could_Not_Be_Found_In_Database, ResourcesAdministrator.Administrator_List, DialogServiceIconEnum.Warning);
            }
            return adminListView;
        }

        /// <summary>
        /// This view is not cached, unlike the list view: each call builds a new view and resolves
        /// its view model again.
        /// </summary>
        public object OpenRegionsAdmininstration()
        {
            return new RegionsAdministrationView { DataContext = container.Resolve<IRegionsAdministrationVM>() };
        }

        /// <summary>
        /// Asks the shared list view model to show the list for id, then returns the list view.
        /// </summary>
        public object ShowAdminList(int id)
        {
            EnsureDefaultIsInitiated();
            adminListContainerVM.ShowAdminList(id);
            return adminListView;
        }

        /// <summary>
        /// Like the regions screen, this is built anew on every call with a freshly resolved view
        /// model.
        /// </summary>
        public object GetUserEditLinkControlView()
        {
            return new UserEditLinkControlView { DataContext = container.Resolve<IUserEditLinkControlVM>() };
        }

        /// <summary>
        /// Builds eight rights, all placed in the Administrator group by Add. Each key comes from
        /// the module constants, and each name and description from the module's resources.
        /// </summary>
        public List<IAuthorizationObject> GetAuthorizations()
        {
            var result = new List<IAuthorizationObject>();
            Add(result, Constants.ConstantsForAdministratorModule.AuthChangePassword, ResourcesAdministrator.Change_Password_On_Administrator, ResourcesAdministrator.Administrator_Has_Rights_To_Change_Password_On_Other_Admins);
            Add(result, Constants.ConstantsForAdministratorModule.AuthChangeUserType, ResourcesAdministrator.Change_Access_Type_For_Administrator, ResourcesAdministrator.Administrator_Has_Right_To_Change_Access_Rights_On_Other_Admins);
            Add(result, Constants.ConstantsForAdministratorModule.AuthCreateNewAdministrator, ResourcesAdministrator.Create_New_Administrator, ResourcesAdministrator.Administrator_Has_Rights_To_Create_New_Admins);
            Add(result, Constants.ConstantsForAdministratorModule.AuthEditAdministrator, ResourcesAdministrator.Edit_Other_Administrators, ResourcesAdministrator.Administrator_Has_Rights_To_Edit_Other_Admins);
            Add(result, Constants.ConstantsForAdministratorModule.AuthChangeOffice, ResourcesAdministrator.Change_Office_For_Administrator, ResourcesAdministrator.Administrator_Can_Not_Change_Office);
            Add(result, Constants.ConstantsForAdministratorModule.AuthAdministrateRegionsAndOffices, ResourcesAdministrator.Admin_Of_Region_And_Office, ResourcesAdministrator.Administrator_Has_Rights_To_Admin_Region_And_Office);
            Add(result, Constants.ConstantsForAdministratorModule.AuthChangeBranchOrganization, ResourcesAdministrator.Change_BranchOrganization_On_Administrator, ResourcesAdministrator.Change_BranchOrganization_On_Administrator);
            Add(result, Constants.ConstantsForAdministratorModule.AuthMergeAdministrator, ResourcesAdministrator.Merge_Administrator, ResourcesAdministrator.Merge_Administrator);
            return result;
        }

        /// <summary>
        /// Takes the object that AuthorizationUtil gives for the name, then sets its group, name,
        /// description and key before adding it to the list.
        /// </summary>
        private static void Add(List<IAuthorizationObject> list, string key, string name, string description)
        {
            var authorization = AuthorizationUtil.GetAuthorizationObject(name);
            authorization.GroupName = AuthorizationGroupsEnum.Administrator;
            authorization.Name = name;
            authorization.Description = description;
            authorization.Key = key;
            list.Add(authorization);
        }

        /// <summary>Makes the list screen on first use.</summary>
        private void EnsureDefaultIsInitiated()
        {
            // After the first call the view exists, so later calls return here and keep the same
            // view model with its open tabs and state.
            if (adminListView != null) return;
            adminListContainerVM = container.Resolve<IAdminListVM>();
            adminListView = new AdminListView { DataContext = adminListContainerVM };
            // Subscribed once, when the view is made, so each Loaded or Unloaded raises exactly
            // one update of the showing flag.
            adminListView.Loaded += Loaded;
            adminListView.Unloaded += Unloaded;
        }

        private void Loaded(object sender, RoutedEventArgs e)
        {
            TrySetIsCurrentlyShowing(true);
        }

        private void Unloaded(object sender, RoutedEventArgs e)
        {
            TrySetIsCurrentlyShowing(false);
        }

        /// <summary>
        /// The flag exists only on ListBaseVM; a view model of any other type is left unchanged.
        /// </summary>
        private void TrySetIsCurrentlyShowing(bool value)
        {
            var listVM = adminListContainerVM as ListBaseVM;
            if (listVM != null) listVM.IsCurrentlyShowing = value;
        }
    }
}
