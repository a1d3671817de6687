/*
 * Appends timestamped lines to a text file in the directory of the first log4net file appender on
 * the root logger, and opens that file on request. The static constructor finds the directory
 * once. Log opens the file in append mode on each call and swallows every failure. ShowLogFile
 * launches the file through the shell, or shows a warning when the file does not exist.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using log4net;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using Cyvevia.Base.Services.DialogService;
using Resources = Cyvevia.Bureau.Modules.AdministratorModule.Properties.ResourcesAdministrator;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl
{
    public static class Logger
    {
        static readonly string logPath = string.Empty;
        static readonly string logFileName = "Mappstruktur.txt";
        static readonly ILog Log4Net = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        static Logger()
        {
            var hierarchy = (Hierarchy)LogManager.GetRepository();

            var fileAppender = hierarchy.Root.Appenders.OfType<FileAppender>().FirstOrDefault();
            logPath = Path.GetDirectoryName(fileAppender.File);
        }

        public static void Log(string message)
        {
            try
            {
                using (var file = new StreamWriter(Path.Combine(logPath, logFileName), true))
                {
                    // Each entry is the current time in the localized date format, followed by the
                    // message.
                    file.WriteLine("{0} {1} ", string.Format(Resources.Date_Format, DateTime.Now), message);
                    file.Flush();
                }
            }
            catch
            {
            }
        }

        public static void ShowLogFile()
        {
            var fileName = Path.Combine(logPath, logFileName);
            if (File.Exists(fileName))
            {
                System.Diagnostics.Process.Start(fileName);
            }
            else
            {
                DialogProvider.MessageBox.Ok.Show(
                    string.Format(Resources.Log_File_Could_Not_Be_Found_In_Path, fileName),
                    Resources.Missing_Log_File,
                    DialogServiceIconEnum.Warning,
                    false);
            }
        }
    }
}
