using System;
using System.Collections.Generic;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Integration.Common.Enums;
using log4net;
using TimeViewImporter.Properties;

namespace TimeViewImporter.Utils
{
    /// <summary>
    /// HTML pieces of the export report, and the loop that exports a set of entities one by one.
    /// </summary>
    public static class TimeViewImporterReportHelper
    {
        public static string GetReportTitle(string title)
        {
            return string.Format("<br><b>{0}</b><br>", title);
        }

        /// <summary>
        /// The report so far, followed by the error and a pointer to the log; the exception and the
        /// number of the record that failed go to the log.
        /// </summary>
        public static string HandleException(string reportLine, Exception ex, ILog log, int recNo)
        {
            var reportHtml = reportLine + string.Format("<b>{0}</b><br>", ex.Message);
            reportHtml += string.Format("{0}<br>", ResourcesTimeViewImporter.See_Log_For_More_Information);
            log.Error(string.Format("Record {0}: {1}", recNo, ExceptionHelper.GetExceptionInformation(ex, true)));
            return reportHtml;
        }

        /// <summary>
        /// A report line for an entity that could not be exported.
        /// </summary>
        public static string GetGuidNotFoundHtml(string name)
        {
            return string.Format("<i>{0}</i><br>", name);
        }

        /// <summary>
        /// Exports each entity (GUID -> name) that isExported says is not there yet. Every entity
        /// is tried; one whose export does not give Ok, or throws, is listed in the report and
        /// makes the result false.
        /// </summary>
        public static bool ExportEntities(Func<string, bool> isExported, Func<string, BureauIntegrationResultEnum> export,
            Dictionary<string, string> entities, string reportIn, ILog log, out string reportOut)
        {
            var result = true;
            var recNo = 0;
            reportOut = reportIn;
            foreach (var entity in entities)
            {
                recNo++;
                try
                {
                    if (isExported(entity.Key))
                    {
                        continue;
                    }
                    if (export(entity.Key) != BureauIntegrationResultEnum.Ok)
                    {
                        reportOut += GetGuidNotFoundHtml(entity.Value);
                        result = false;
                    }
                }
                catch (Exception ex)
                {
                    reportOut = HandleException(reportOut + GetGuidNotFoundHtml(entity.Value), ex, log, recNo);
                    result = false;
                }
            }
            return result;
        }
    }
}
