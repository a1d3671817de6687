/*
 * Keeps the names of a client template selector's two template members, with a PropertyPath for
 * each, plus the name SelectTemplate as a plain string.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.CommunicationTab.Selector.Metadata
{
    public static class ClientTemplateSelectorMetadata
    {
        public const string ClientTemplate = "ClientTemplate";
        public static PropertyPath ClientTemplatePath
        {
            get
            {
                return new PropertyPath(ClientTemplate);
            }
        }

        public const string MassMailClientTemplate = "MassMailClientTemplate";
        public static PropertyPath MassMailClientTemplatePath
        {
            get
            {
                return new PropertyPath(MassMailClientTemplate);
            }
        }

        /// <summary>
        /// Has no Path companion, unlike the two template names.
        /// </summary>
        public const string SelectTemplate = "SelectTemplate";
    }
}
