/*
 * Groups five string constants for the communication list view, each holding the same text as its
 * identifier. Renaming an identifier therefore leaves its value unchanged.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.CommunicationTab.Views.Metadata
{
    public static class AdministratorCommunicationListViewMetadata
    {
        public const string isLoading = "isLoading";
        public const string vm = "vm";
        public const string listViewTypeEnum = "listViewTypeEnum";
        public const string AdministratorCommunicationListView_Loaded = "AdministratorCommunicationListView_Loaded";
        public const string CommunicationList_OnEndGrouping = "CommunicationList_OnEndGrouping";
    }
}
