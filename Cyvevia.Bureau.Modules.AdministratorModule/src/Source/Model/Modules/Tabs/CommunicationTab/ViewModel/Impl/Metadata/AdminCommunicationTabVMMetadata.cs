/*
 * Keeps the communication tab view model's member names as strings, with a PropertyPath only for
 * CommunicationListVM. communicationListVM is a separate lower-case string.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModel.Impl.Metadata
{
    public static class AdminCommunicationTabVMMetadata
    {
        public const string appServices = "appServices";
        public const string container = "container";
        public const string communicationListVM = "communicationListVM";

        public const string CommunicationListVM = "CommunicationListVM";
        public static PropertyPath CommunicationListVMPath
        {
            get
            {
                return new PropertyPath(CommunicationListVM);
            }
        }

        /// <summary>
        /// OnSubjectChanged is exposed as a string only.
        /// </summary>
        public const string OnSubjectChanged = "OnSubjectChanged";
    }
}
