/*
 * Holds two static lookup classes in different namespaces. The first returns pack URIs and a
 * BitmapImage for the ChangePasswordDialogView page, building a new object on each read. The
 * second keeps member names as string constants, and for two of them also returns a PropertyPath,
 * the type WPF bindings take as their path.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.AdministratorModule.FileMetadata.Source.Model.Modules.Tabs.BasicInfoTab.Views.Metadata
{
    public static class ChangePasswordDialogViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/ChangePasswordDialogView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/ChangePasswordDialogView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.AdministratorModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/ChangePasswordDialogView.xaml"));
            }
        }
    }
}
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.Views.Metadata
{
    using System;
    using System.Windows;

    /// <summary>
    /// Only Person and configurator get a PropertyPath companion here, while SaveNewPassword stays
    /// a plain string.
    /// </summary>
    public static class ChangePasswordDialogViewMetadata
    {
        /// <summary>
        /// Being const, this value is copied into any assembly that reads it when that assembly is
        /// compiled, so changing it needs those assemblies rebuilt.
        /// </summary>
        public const string Person = "Person";
        public static PropertyPath PersonPath
        {
            get
            {
                return new PropertyPath(Person);
            }
        }

        /// <summary>
        /// Unlike Person, this name is lower-case, and the string keeps that spelling exactly.
        /// </summary>
        public const string configurator = "configurator";
        public static PropertyPath configuratorPath
        {
            get
            {
                return new PropertyPath(configurator);
            }
        }

        /// <summary>
        /// Has no PropertyPath property, so callers get only the string.
        /// </summary>
        public const string SaveNewPassword = "SaveNewPassword";
    }
}
