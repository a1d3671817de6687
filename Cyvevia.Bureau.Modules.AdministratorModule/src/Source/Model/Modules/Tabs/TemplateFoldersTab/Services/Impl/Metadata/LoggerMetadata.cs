/*
 * Holds five logger string constants whose values are their own identifiers. Each value keeps the
 * exact lower or upper camel case of its identifier.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl.Metadata
{
    public static class LoggerMetadata
    {
        public const string logPath = "logPath";
        public const string logFileName = "logFileName";
        public const string Log4Net = "Log4Net";
        public const string Log = "Log";
        public const string ShowLogFile = "ShowLogFile";
    }
}
