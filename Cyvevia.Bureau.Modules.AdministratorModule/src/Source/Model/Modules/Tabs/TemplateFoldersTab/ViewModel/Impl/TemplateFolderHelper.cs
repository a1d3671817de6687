/*
 * Supplies the shared texts for the add, rename and delete template-folder dialogs:
 * resource-backed description strings, a header naming the folder to delete, a connected-client
 * message chosen by client count and action, and the visibility for that message. The dialog view
 * models call GetConnectedClientsMessage and GetHasConnectedClientsVisibility with the same count.
 * A positive count gives a Visible panel with the action wording, and any other count gives a
 * Collapsed panel with the no-clients text.
 */
using System;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl
{
    public class TemplateFolderHelper
    {
        /// <summary>
        /// These static fields read the resource strings once when the type is initialized, and the
        /// dialogs' Description properties return them on each read.
        /// </summary>
        public static string AddFolderDescription = ResourcesAdministrator.If_Unsuccessful_Creation;
        public static string RenameFolderDescription = ResourcesAdministrator.If_Unsuccessful_Rename;
        public static string DeleteFolderDescription = ResourcesAdministrator.If_Unsuccessful_Delete;

        /// <summary>
        /// Gets the connected clients message on the basis on numberOfConnectedClients and templateFolderHelperEnum
        /// </summary>
        /// <param name="numberOfConnectedClients"></param>
        /// <param name="templateFolderHelperEnum"></param>
        /// <returns></returns>
        internal static string GetConnectedClientsMessage(int numberOfConnectedClients, TemplateFolderHelperEnum templateFolderHelperEnum)
        {
            string messageToShow = string.Empty;
            // Zero and negative counts both take the no-clients branch, which ignores the action
            // enum.
            if (numberOfConnectedClients > 0)
            {
                string connectedClientsMessageText = ResourcesAdministrator.Number_Of_Clients_Has_This_Template_Connected;
                if (templateFolderHelperEnum == TemplateFolderHelperEnum.Add)
                {
                    // The count line and the action line are joined with a newline before
                    // formatting, so the single count argument fills any placeholder in either
                    // text; for 3 clients and Add, the combined text is formatted with 3.
                    messageToShow = string.Format(connectedClientsMessageText + Environment.NewLine+ ResourcesAdministrator.The_Following_Folder_Will_Be_Created_On_The_Following, numberOfConnectedClients);
                }

                if (templateFolderHelperEnum == TemplateFolderHelperEnum.Rename)
                {
                    messageToShow = string.Format(connectedClientsMessageText + Environment.NewLine + ResourcesAdministrator.The_Following_Folder_Will_Be_Renamed_On_The_Following, numberOfConnectedClients);
                }
                if (templateFolderHelperEnum == TemplateFolderHelperEnum.Delete)
                {
                    messageToShow = string.Format(connectedClientsMessageText + Environment.NewLine+ ResourcesAdministrator.The_Following_Folder_Will_Be_Removed_On_The_Following, numberOfConnectedClients);
                }
            }
            else
            {
                messageToShow = ResourcesAdministrator.No_Clients_Has_This_Folder_Connected + Environment.NewLine;
            }
            return messageToShow;
        }

        /// <summary>
        /// Gets the delete folder header for message to delete.
        /// </summary>
        /// <param name="nameOfFolderToDelete">The name of folder to delete.</param>
        /// <returns></returns>
        internal static string GetDeleteFolderHeader(string nameOfFolderToDelete)
        {
            // A null folder name is formatted as empty text by string.Format.
            return string.Format(ResourcesAdministrator.The_Folder_And_Its_Sub_Folders_Will_Be_Removed, nameOfFolderToDelete);
        }
        /// <summary>
        /// Gets the connected clients visibility on the basis of number Of connected clients.
        /// </summary>
        /// <param name="numberOfConnectedClients">The number of connected clients.</param>
        /// <returns></returns>
        internal static Visibility GetHasConnectedClientsVisibility(int numberOfConnectedClients)
        {
            // Matches the message branch: positive counts show the panel, while zero or negative
            // counts collapse it so it takes no layout space.
            if (numberOfConnectedClients > 0)
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Selects which action sentence GetConnectedClientsMessage appends; it has no effect when
        /// the count is zero or less.
        /// </summary>
        public enum TemplateFolderHelperEnum
        {
            Add,
            Rename,
            Delete
        }
    }
}
