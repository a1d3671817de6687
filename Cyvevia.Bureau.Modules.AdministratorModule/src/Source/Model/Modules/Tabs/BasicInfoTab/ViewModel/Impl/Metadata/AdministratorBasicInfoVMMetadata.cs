/*
 * Gathers member names of the basic-info view model as string constants and, for most capitalized
 * names, a matching PropertyPath, the type WPF bindings accept as a path. The names come in
 * groups: lower-case ones, capitalized state and visibility flags, data values, and names with no
 * path companion. A second class does the same for the Id and Name of a trade-of-organization
 * item. Each Path getter builds a new PropertyPath from its constant on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Impl.Metadata
{
    public static class AdministratorBasicInfoVMMetadata
    {
        /// <summary>
        /// These lower-case names have no PropertyPath companions. Several differ from capitalized
        /// names only in case (subject and Subject, error and Error, mneNumber and MNENumber), and
        /// the strings are distinct, so one cannot stand in for the other.
        /// </summary>
        public const string subject = "subject";
        public const string configurator = "configurator";
        public const string validProperties = "validProperties";
        public const string error = "error";
        public const string mneNumberService = "mneNumberService";

        /// <summary>
        /// Because these are const, their text is copied into any assembly that reads them when it
        /// is compiled. A changed value needs those assemblies rebuilt, while the Path getters in
        /// this assembly pick it up directly.
        /// </summary>
        public const string SignatureMaxLength = "SignatureMaxLength";
        public const string AllPropertiesValidB = "AllPropertiesValidB";
        public const string AuditorTypesComboVM = "AuditorTypesComboVM";
        public const string AccessLevelTypesComboVM = "AccessLevelTypesComboVM";
        public const string OfficesComboVM = "OfficesComboVM";
        public const string OfficesComboVisibilistyB = "OfficesComboVisibilistyB";
        public const string MyOfficeListVM = "MyOfficeListVM";
        public const string IsAuthorizedToChangeUserTypeB = "IsAuthorizedToChangeUserTypeB";
        public const string IsAuthorizedToChangeOfficeB = "IsAuthorizedToChangeOfficeB";
        public const string OfficeVisibleB = "OfficeVisibleB";
        public const string IsAuthorizedToChangeBranchOrganizationB = "IsAuthorizedToChangeBranchOrganizationB";
        public const string BranchOrgVisiblityB = "BranchOrgVisiblityB";
        public const string SelectedTradeOfOrganizationB = "SelectedTradeOfOrganizationB";
        public const string TradeOfOrganizationListB = "TradeOfOrganizationListB";
        public const string MNENumberVisiblityB = "MNENumberVisiblityB";
        public const string MNEConstantString = "MNEConstantString";

        /// <summary>
        /// Only MNENumber, not mneNumber, gets a Path, so the lower-case twin is a plain string.
        /// </summary>
        public const string Subject = "Subject";
        public const string mneNumber = "mneNumber";
        public const string MNENumber = "MNENumber";
        public const string OfficeId = "OfficeId";

        /// <summary>
        /// These three names, like ValidateProperties below, have no Path property and are
        /// available only as strings.
        /// </summary>
        public const string MyMainOfficeChanged = "MyMainOfficeChanged";
        public const string AfterTradeOfOrgChange = "AfterTradeOfOrgChange";
        public const string PopulateTradeOrganizationList = "PopulateTradeOrganizationList";

        public const string Error = "Error";
        public const string ValidateProperties = "ValidateProperties";

        /// <summary>
        /// Each getter returns a new PropertyPath per read, so two reads give separate objects even
        /// though they describe the same path.
        /// </summary>
        public static PropertyPath SignatureMaxLengthPath
        {
            get { return new PropertyPath(SignatureMaxLength); }
        }
        public static PropertyPath AllPropertiesValidBPath
        {
            get { return new PropertyPath(AllPropertiesValidB); }
        }
        public static PropertyPath AuditorTypesComboVMPath
        {
            get { return new PropertyPath(AuditorTypesComboVM); }
        }
        public static PropertyPath AccessLevelTypesComboVMPath
        {
            get { return new PropertyPath(AccessLevelTypesComboVM); }
        }
        public static PropertyPath OfficesComboVMPath
        {
            get { return new PropertyPath(OfficesComboVM); }
        }
        public static PropertyPath OfficesComboVisibilistyBPath
        {
            get { return new PropertyPath(OfficesComboVisibilistyB); }
        }
        public static PropertyPath MyOfficeListVMPath
        {
            get { return new PropertyPath(MyOfficeListVM); }
        }
        public static PropertyPath IsAuthorizedToChangeUserTypeBPath
        {
            get { return new PropertyPath(IsAuthorizedToChangeUserTypeB); }
        }
        public static PropertyPath IsAuthorizedToChangeOfficeBPath
        {
            get { return new PropertyPath(IsAuthorizedToChangeOfficeB); }
        }
        public static PropertyPath OfficeVisibleBPath
        {
            get { return new PropertyPath(OfficeVisibleB); }
        }
        public static PropertyPath IsAuthorizedToChangeBranchOrganizationBPath
        {
            get { return new PropertyPath(IsAuthorizedToChangeBranchOrganizationB); }
        }
        public static PropertyPath BranchOrgVisiblityBPath
        {
            get { return new PropertyPath(BranchOrgVisiblityB); }
        }
        public static PropertyPath SelectedTradeOfOrganizationBPath
        {
            get { return new PropertyPath(SelectedTradeOfOrganizationB); }
        }
        public static PropertyPath TradeOfOrganizationListBPath
        {
            get { return new PropertyPath(TradeOfOrganizationListB); }
        }
        public static PropertyPath MNENumberVisiblityBPath
        {
            get { return new PropertyPath(MNENumberVisiblityB); }
        }
        public static PropertyPath MNEConstantStringPath
        {
            get { return new PropertyPath(MNEConstantString); }
        }

        /// <summary>
        /// SubjectPath uses the capitalized Subject, not the lower-case subject constant above.
        /// </summary>
        public static PropertyPath SubjectPath
        {
            get { return new PropertyPath(Subject); }
        }
        public static PropertyPath MNENumberPath
        {
            get { return new PropertyPath(MNENumber); }
        }

        public static PropertyPath OfficeIdPath
        {
            get { return new PropertyPath(OfficeId); }
        }

        public static PropertyPath ErrorPath
        {
            get { return new PropertyPath(Error); }
        }
    }

    /// <summary>
    /// Holds Id and Name as constants with a PropertyPath for each.
    /// </summary>
    public static class TradeOfOrganizationMetadata
    {
        /// <summary>
        /// IdPath and NamePath refer to constants declared further down. C# const fields can be
        /// used before their declaration, so the order here does not matter.
        /// </summary>
        public static PropertyPath IdPath
        {
            get
            {
                return new PropertyPath(Id);
            }
        }
        public static PropertyPath NamePath
        {
            get
            {
                return new PropertyPath(Name);
            }
        }

        public const string Id = "Id";
        public const string Name = "Name";

    }
}
