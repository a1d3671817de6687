/*
 * Holds the relative and absolute pack URIs of a tree view's XAML resource, a BitmapImage made
 * from the absolute URI, and a resource key for a hierarchical data template. Every property is
 * expression-bodied, so each read builds its result again.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.TemplateFoldersTab.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    public static class AdminTemplateFoldersTreeViewXaml
    {
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/TemplateFoldersTab/Views/AdminTemplateFoldersTreeView.xaml", UriKind.Relative);
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/TemplateFoldersTab/Views/AdminTemplateFoldersTreeView.xaml");
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/TemplateFoldersTab/Views/AdminTemplateFoldersTreeView.xaml"));
        /// <summary>
        /// WPF resource lookup compares keys for equality, so this text must stay identical to the
        /// key under which the template is registered, or the lookup will not find it.
        /// </summary>
        public static string folderHierarchicalDataTemplateKey => "folderHierarchicalDataTemplate";
    }
}
