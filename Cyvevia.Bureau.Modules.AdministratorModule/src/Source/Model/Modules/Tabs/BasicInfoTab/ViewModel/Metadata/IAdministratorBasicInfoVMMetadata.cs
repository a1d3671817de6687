/*
 * Names one member as a constant equal to its identifier and builds a matching WPF PropertyPath,
 * recreated with no indexer arguments on each read.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel.Metadata {
    public static class IAdministratorBasicInfoVMMetadata
    {
        public const string TradeOfOrganizationListB = "TradeOfOrganizationListB";

        public static System.Windows.PropertyPath TradeOfOrganizationListBPath {
            get {
                return new System.Windows.PropertyPath(TradeOfOrganizationListB, new object[0]);
            }
        }
    }
}
