/*
 * Defines internal folder deletion for one client by path. Both methods take the error list by
 * ref, so an implementation may replace the caller's list instance. The year variant adds fiscal
 * years and a historical-years flag.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services
{
    internal interface IDeleteFoldersFromTemplateOnClientService
    {
        void DeleteRegularFolder(string folderPath, int clientId, ref List<string> errorList);
        void DeleteYearFolder(string folderPath, int clientId, IEnumerable<FiscalYear> fiscalYears, ref List<string> errorList, bool bDeleteHistoricalYears);
    }
}
