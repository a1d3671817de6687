namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.TemplateFoldersTab.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Locates the delete folder dialog layout. Both addresses must change together if the file
    /// moves.
    /// </summary>
    public static class DeleteTemplateFolderDialogViewXaml
    {
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/TemplateFoldersTab/Views/DeleteTemplateFolderDialogView.xaml", UriKind.Relative);
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/TemplateFoldersTab/Views/DeleteTemplateFolderDialogView.xaml");
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/TemplateFoldersTab/Views/DeleteTemplateFolderDialogView.xaml"));
    }
}
