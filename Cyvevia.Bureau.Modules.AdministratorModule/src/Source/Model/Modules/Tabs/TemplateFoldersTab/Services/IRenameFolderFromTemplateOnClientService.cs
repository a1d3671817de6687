/*
 * Defines internal renaming of one client's folder from an original relative path to a new
 * relative path and node name. Errors come back through a ref list, and the year variant also
 * takes fiscal years and a historical-years flag.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services
{
    internal interface IRenameFolderFromTemplateOnClientService
    {
        void RenameRegularFolder(string originalRelativePath, string newRelativePath, string newNodeName, int clientId, ref List<string> errorList);
        void RenameYearFolder(string originalRelativePath, string newRelativePath, string newNodeName, int clientId, IEnumerable<FiscalYear> fiscalYears, ref List<string> errorList, bool bDeleteHistoricalYears);
    }
}
