/*
 * Tab view model that shows the communication list for the current subject. It resolves its list
 * view model from the Unity container once, at construction. Whenever the subject changes to a
 * non-null person, it hands that person to the list and asks it to load. A null subject leaves the
 * list as it was.
 */
using Unity;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModel.Impl
{
    public class AdminCommunicationTabVM : InnerTabTabBaseVM, IAdminCommunicationTabVM
    {
        internal readonly IAppServices appServices;
        private readonly IUnityContainer container;
        private IAdminCommunicationListVM communicationListVM;


        public AdminCommunicationTabVM(IUnityContainer container, IAppServices appServices)
        {
            this.appServices = appServices;
            this.container = container;
            // Resolved once here; replacing it through CommunicationListVM raises change
            // notification but does not reload it for the current subject.
            communicationListVM = this.container.Resolve<IAdminCommunicationListVM>();
        }

        public IAdminCommunicationListVM CommunicationListVM
        {
            get { return communicationListVM; }
            set
            {
                communicationListVM = value;
                RaisePropertyChanged("CommunicationListVM");
            }
        }
        //napojí seznam korespondence na vybraný subjekt
        protected override void OnSubjectChanged()
        {
            // The base handling runs before the list is rewired.
            base.OnSubjectChanged();
            if (Subject != null)
            {
                //napojí seznam na subjekt
                communicationListVM.Subject = Subject;
                // The subject is assigned before loading, so the list loads for the new person.
                communicationListVM.LoadCommunicationList();
            }
        }

        #region Implementation of ISubjectHolder

        /// <summary>
        /// The explicit implementation forwards to the inherited Subject property, so callers going
        /// through the interface share the same value.
        /// </summary>
        Person global::Cyvevia.Bureau.Data.Entities.ISubjectHolder.Subject
        {
            get { return Subject; }
            set { Subject = value; }
        }

        #endregion
    }
}
