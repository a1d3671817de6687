using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.Model
{
    /// <summary>An office in the office choice list: whether it is chosen and whether it is the main one.</summary>
    public class OfficeMultiSelectListItem : ViewModelBase
    {
        private bool isSelected;
        private bool isMain;

        public OfficeMultiSelectListItem(Office office)
        {
            Office = office;
            IsEnabled = true;
        }

        public Office Office { get; private set; }

        public string Name
        {
            get { return Office.Name; }
        }

        public bool IsEnabled { get; set; }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                RaisePropertyChanged("IsSelected");
            }
        }

        public bool IsMain
        {
            get { return isMain; }
            set
            {
                isMain = value;
                RaisePropertyChanged("IsMain");
                RaisePropertyChanged("MainOfficeText");
            }
        }

        public string MainOfficeText
        {
            get { return isMain ? ResourcesAdministrator.Main_Office_Header_Column_Title : string.Empty; }
        }
    }
}
