/*
 * Holds two string constants equal to their own names, and builds a WPF PropertyPath from Default
 * each time DefaultPath is read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Properties.Metadata
{
  public static class SettingsMetadata
  {
    public const string defaultInstance = "defaultInstance";
    public const string Default = "Default";

    public static PropertyPath DefaultPath
    {
      get
      {
        return new PropertyPath(Default);
      }
    }
  }
}
