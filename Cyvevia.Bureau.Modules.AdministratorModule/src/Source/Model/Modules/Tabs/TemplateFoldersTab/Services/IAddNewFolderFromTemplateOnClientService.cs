/*
 * Defines internal operations that add a folder, given a parent path and a name, to one client.
 * The year variant also receives a sequence of fiscal years.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services
{
    internal interface IAddNewFolderFromTemplateOnClientService
    {
        void AddRegularFolder(string attachNodeToPath, string newNodeName, int clientId);
        void AddYearFolder(string attachNodeToPath, string newNodeName, int clientId, IEnumerable<FiscalYear> fiscalYears);
    }
}
