/*
 * Collects member names of the administrator communication list view model as string constants.
 * Lower-case names such as appServices, container, facade and the communication fields are plain
 * strings. Eleven of the capitalized names also come with a PropertyPath created from the constant
 * on every read. Names for actions such as LoadCommunicationList, CopyCommunication and AfterSave
 * have no path.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModel.Impl.Metadata
{
    public static class AdminCommunicationListVMMetadata
    {
        public const string appServices = "appServices";
        public const string container = "container";
        /// <summary>
        /// communicationList and CommunicationList below differ only in the case of the first
        /// letter and are separate strings. The same holds for communicationModelList,
        /// communicationObject, selectedCommunicationItem and subject.
        /// </summary>
        public const string communicationList = "communicationList";
        public const string communicationModelList = "communicationModelList";
        public const string communicationObject = "communicationObject";
        public const string communicationHelperService = "communicationHelperService";
        public const string facade = "facade";
        /// <summary>
        /// Its capitalized counterpart further down is spelled CommunicationGridStateTask, without
        /// the save prefix.
        /// </summary>
        public const string saveCommunicationGridStateTask = "saveCommunicationGridStateTask";

        /// <summary>
        /// Three command names get paths here. OpenClientCmd further down is the fourth command
        /// name with a path, though it uses a Cmd suffix.
        /// </summary>
        public const string OpenCommunicationCommand = "OpenCommunicationCommand";
        public static PropertyPath OpenCommunicationCommandPath
        {
            get
            {
                return new PropertyPath(OpenCommunicationCommand);
            }
        }

        public const string CopyCommunicationCommand = "CopyCommunicationCommand";
        public static PropertyPath CopyCommunicationCommandPath
        {
            get
            {
                return new PropertyPath(CopyCommunicationCommand);
            }
        }

        public const string MoveCommunicationCommand = "MoveCommunicationCommand";
        public static PropertyPath MoveCommunicationCommandPath
        {
            get
            {
                return new PropertyPath(MoveCommunicationCommand);
            }
        }

        public const string selectedCommunicationItem = "selectedCommunicationItem";

        public const string SelectedCommunicationItem = "SelectedCommunicationItem";
        public static PropertyPath SelectedCommunicationItemPath
        {
            get
            {
                return new PropertyPath(SelectedCommunicationItem);
            }
        }

        public const string CommunicationList = "CommunicationList";
        public static PropertyPath CommunicationListPath
        {
            get
            {
                return new PropertyPath(CommunicationList);
            }
        }

        public const string CommunicationModelList = "CommunicationModelList";
        public static PropertyPath CommunicationModelListPath
        {
            get
            {
                return new PropertyPath(CommunicationModelList);
            }
        }

        public const string CommunicationObject = "CommunicationObject";
        public static PropertyPath CommunicationObjectPath
        {
            get
            {
                return new PropertyPath(CommunicationObject);
            }
        }

        /// <summary>
        /// These eight names get no PropertyPath and are available only as strings.
        /// </summary>
        public const string CopyCommunication = "CopyCommunication";
        public const string MoveCommunication = "MoveCommunication";
        public const string LoadCommunicationList = "LoadCommunicationList";
        public const string UpdateCommunicationList = "UpdateCommunicationList";
        public const string CreateCommunicationModel = "CreateCommunicationModel";
        public const string OpenClientExecute = "OpenClientExecute";
        public const string RefreshCommunicationList = "RefreshCommunicationList";
        public const string OpenCommunication = "OpenCommunication";

        /// <summary>
        /// OpenClientCmd has a Path, while OpenClientExecute above does not.
        /// </summary>
        public const string OpenClientCmd = "OpenClientCmd";
        public static PropertyPath OpenClientCmdPath
        {
            get
            {
                return new PropertyPath(OpenClientCmd);
            }
        }

        public const string subject = "subject";

        public const string Subject = "Subject";
        public static PropertyPath SubjectPath
        {
            get
            {
                return new PropertyPath(Subject);
            }
        }

        /// <summary>
        /// The path is built from CommunicationGridStateTask, not from
        /// saveCommunicationGridStateTask.
        /// </summary>
        public const string CommunicationGridStateTask = "CommunicationGridStateTask";
        public static PropertyPath CommunicationGridStateTaskPath
        {
            get
            {
                return new PropertyPath(CommunicationGridStateTask);
            }
        }

        /// <summary>
        /// adminDataFacade and communicationHelper are plain strings, and communicationHelper is
        /// distinct from communicationHelperService above.
        /// </summary>
        public const string adminDataFacade = "adminDataFacade";
        public const string communicationHelper = "communicationHelper";

        /// <summary>
        /// AdminDataFacade is the capitalized form of adminDataFacade and, unlike facade above, has
        /// a Path.
        /// </summary>
        public const string AdminDataFacade = "AdminDataFacade";
        public static PropertyPath AdminDataFacadePath
        {
            get
            {
                return new PropertyPath(AdminDataFacade);
            }
        }

        /// <summary>
        /// AfterSave has no Path companion.
        /// </summary>
        public const string AfterSave = "AfterSave";
    }
}
