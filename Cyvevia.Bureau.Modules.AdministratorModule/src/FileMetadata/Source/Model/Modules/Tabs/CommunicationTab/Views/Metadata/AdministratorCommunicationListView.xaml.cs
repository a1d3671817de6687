/*
 * Returns pack URIs and a BitmapImage for the AdministratorCommunicationListView page, new on
 * every read, together with the text of ten resource keys tied to that page: a style, several
 * button and cell templates, and two template selectors. The keys are plain string literals
 * returned by getters, so their values are read at run time instead of being compiled into
 * callers.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.CommunicationTab.Views.Metadata
{
    public static class AdministratorCommunicationListViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/CommunicationTab/Views/AdministratorCommunicationListView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/CommunicationTab/Views/AdministratorCommunicationListView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/CommunicationTab/Views/AdministratorCommunicationListView.xaml"));
            }
        }

        /// <summary>
        /// This is the only style key here; the rest name templates or template selectors.
        /// </summary>
        public static String IconStyleKey
        {
            get
            {
                return "IconStyle";
            }
        }

        public static String CommunicationButtonTemplateKey
        {
            get
            {
                return "CommunicationButtonTemplate";
            }
        }

        public static String OutlookMailButtonTemplateKey
        {
            get
            {
                return "OutlookMailButtonTemplate";
            }
        }

        /// <summary>
        /// Unlike its neighbours, this key starts with a lower-case letter, and the returned text
        /// keeps that spelling exactly.
        /// </summary>
        public static String commTypeTemplateSelectorKey
        {
            get
            {
                return "commTypeTemplateSelector";
            }
        }

        /// <summary>
        /// Returns the same text as MyOfficeListViewXaml.DeleteButtonTemplateKey, but the two are
        /// separate properties, so changing one leaves the other as it is.
        /// </summary>
        public static String DeleteButtonTemplateKey
        {
            get
            {
                return "DeleteButtonTemplate";
            }
        }

        public static String AttachFileTemplateKey
        {
            get
            {
                return "AttachFileTemplate";
            }
        }

        public static String EmailSentOrGetButtonTemplateKey
        {
            get
            {
                return "EmailSentOrGetButtonTemplate";
            }
        }

        public static String ClientCellTemplateKey
        {
            get
            {
                return "ClientCellTemplate";
            }
        }

        public static String MassMailClientCellTemplateKey
        {
            get
            {
                return "MassMailClientCellTemplate";
            }
        }

        public static String ClientTemplateSelectorKey
        {
            get
            {
                return "ClientTemplateSelector";
            }
        }
    }
}
