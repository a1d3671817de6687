using System.Collections.ObjectModel;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels
{
    /// <summary>The agreements (powers of attorney) the administrator holds for clients.</summary>
    public interface IAdminAgreementTabVM : IInnerTabVM
    {
        IBoundProperty<ObservableCollection<Agreement>> AdminAgreementListB { get; }

        /// <summary>When set, agreements that have ended are listed too.</summary>
        bool IsShowExpired { get; set; }

        ICommand OpenClientCmd { get; }

        void Refresh();
    }
}
