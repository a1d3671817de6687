/*
 * Holds string names for a view model's members and builds WPF PropertyPath objects from two of
 * them for use in bindings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Metadata
{
    public static class IAdminCommunicationListVMMetadata
    {
        public const string CommunicationObject = "CommunicationObject";
        public const string CommunicationModelList = "CommunicationModelList";

        public const string RefreshCommunicationList = "RefreshCommunicationList";
        public const string LoadCommunicationList = "LoadCommunicationList";

        /// <summary>
        /// Each read builds a new PropertyPath from the constant, so callers never share one
        /// instance.
        /// </summary>
        public static PropertyPath CommunicationObjectPath
        {
            get { return new PropertyPath(CommunicationObject); }
        }

        public static PropertyPath CommunicationModelListPath
        {
            get { return new PropertyPath(CommunicationModelList); }
        }
    }
}
