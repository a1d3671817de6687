/*
 * Lists the agreements of the tab's current subject administrator. They are read with Client
 * included, in a short-lived context, whenever the subject or IsShowExpired changes.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels.Impl
{
    /// <summary>The administrator's agreements, current ones only unless IsShowExpired is set.</summary>
    public class AdminAgreementTabVM : InnerTabTabBaseVM, IAdminAgreementTabVM
    {
        private readonly ISetupConfigurator configurator;
        private bool isShowExpired;

        public AdminAgreementTabVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            AdminAgreementListB = configurator.Create(new ObservableCollection<Agreement>());
            OpenClientCmd = configurator.CreateCommand<int>(appServices.OpenClientDetailTab);
        }

        public IBoundProperty<ObservableCollection<Agreement>> AdminAgreementListB { get; private set; }

        public ICommand OpenClientCmd { get; private set; }

        public bool IsShowExpired
        {
            get { return isShowExpired; }
            // Refreshes on every set, even when the value is unchanged.
            set
            {
                isShowExpired = value;
                RaisePropertyChanged("IsShowExpired");
                Refresh();
            }
        }

        protected override void OnSubjectChanged()
        {
            base.OnSubjectChanged();
            Refresh();
        }

        public void Refresh()
        {
            // No subject gives an empty list rather than keeping the last administrator's
            // agreements.
            if (Subject == null)
            {
                AdminAgreementListB.Value = new ObservableCollection<Agreement>();
                return;
            }
            var id = Subject.Id;
            // An agreement counts as current when it has no end date or ends on or after today's
            // local date. So one ending today is still listed, while one that ended yesterday
            // appears only with IsShowExpired.
            var today = DateTime.Today;
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // Ordered by start date, oldest first.
                AdminAgreementListB.Value = new ObservableCollection<Agreement>(context.Agreements.Include("Client")
                    .Where(x => x.AdministratorFk == id && (isShowExpired || x.EndDate == null || x.EndDate >= today))
                    .OrderBy(x => x.StartDate).ToList());
            }
        }
    }
}
