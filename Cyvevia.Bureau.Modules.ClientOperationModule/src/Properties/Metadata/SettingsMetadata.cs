/*
 * Exposes settings member names as string constants, plus a WPF PropertyPath built from one of
 * them.
 */
using System.Windows;
using Cyvevia.Bureau.Modules.ClientOperationModule.Properties;
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Properties.Metadata
{
    public static class SettingsMetadata
    {
        public const string defaultInstance = "defaultInstance";

        public const string Default = "Default";
        /// <summary>
        /// Each access creates a new PropertyPath from Default, so no instance is shared between
        /// callers.
        /// </summary>
        public static PropertyPath DefaultPath => new PropertyPath(Default);
    }
}
