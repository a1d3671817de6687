/*
 * Removes a template folder from one client's document tree, either directly under the client's
 * root node or under each fiscal-year folder. Both public methods join a parent node path and the
 * relative folderPath with a backslash, look the node up and pass it to DeleteNode. Exceptions are
 * logged and appended to the caller's error list instead of propagating. DeleteNode deletes the
 * node only when it has no documents or orphaned files and is not system defined. Otherwise it
 * keeps the folder and clears IsFolderTemplate on it and all its children.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.Documents;
using Resources = Cyvevia.Bureau.Modules.AdministratorModule.Properties.ResourcesAdministrator;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl
{
    public class DeleteFoldersFromTemplateOnClientService : IDeleteFoldersFromTemplateOnClientService
    {
        private readonly ISetupConfigurator configurator;
        private readonly IDocumentFolderFacade documentFolderFacade;
        private readonly IDocumentFolderDbFacade documentFolderDbFacade;

        public DeleteFoldersFromTemplateOnClientService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            documentFolderFacade = configurator.Resolve<IDocumentFolderFacade>();
            documentFolderDbFacade = configurator.Resolve<IDocumentFolderDbFacade>();
        }

        public void DeleteRegularFolder(string folderPath, int clientId, ref List<string> errorList)
        {
            DocumentNode rootNode = null; ;
            DocumentNode nodeToDelete;
            try
            {
                rootNode = documentFolderFacade.GetClientRootNode(clientId.ToString());
                nodeToDelete = documentFolderDbFacade.GetDocumentNode(clientId, rootNode.Path + "\\" + folderPath);

                this.DeleteNode(clientId, folderPath, nodeToDelete, ref errorList);
            }
            catch (Exception ex)
            {
                // Any exception raised while building or recording the message is swallowed, so
                // this method never throws to its caller.
                try
                {
                    var pathErrorString = string.Format(Resources.Client_Path_Error, GenerateClientString(clientId), rootNode.Path + "\\" + folderPath, ex.Message);
                    Logger.Log(pathErrorString);
                    errorList.Add(pathErrorString);
                }
                catch { }
            }
        }

        private void DeleteNode(int clientId, string folderPath, DocumentNode nodeToDelete, ref List<string> errorList)
        {
            // A null node, meaning no folder exists at that path, is ignored and adds no error.
            if (nodeToDelete != null)
            {
                //Whether you want to delete the folder out.
                var bDeleteTotal = true;

                // If there is any document under the folder, it can under no circumstances be deleted.
                var hasDocuments = documentFolderFacade.CheckIfDocumentNodeHasDocuments(nodeToDelete.Id);
                string errorString;
                if (hasDocuments)
                {
                    // Only the last segment of folderPath names the folder in the message, so
                    // "Tax\Reports" yields "Reports".
                    errorString = string.Format(Resources.Client_Name_There_Are_Files_Under_Folder_And_Can_Not_Be_Deleted, GenerateClientString(clientId), folderPath.Split('\\').Last(), GenerateClientString(clientId));
                    Logger.Log(errorString);
                    errorList.Add(errorString);
                    bDeleteTotal = false;
                }

                // Det fins filer hämtade i katalogen. Dessa kan i vissa fall inte raderas.
                // Just därför ska nu inte katalogen kunna raderas heller.
                bool bContainsOrphanedFiles;
                string errorStringContainsOrphanedFiles;
                // The orphaned-file check runs only when there are no documents, so at most one of
                // the two messages is added for a node.
                if (!hasDocuments)
                {
                    bContainsOrphanedFiles = documentFolderFacade.CheckAndShowIfFolderContainsOrphanedFiles(nodeToDelete.Path);

                    if (bContainsOrphanedFiles)
                    {
                        errorStringContainsOrphanedFiles = 
                            string.Format
                            (
                                Resources.There_Are_Connected_Client_To_Folder_And_Can_Therefore_Not_Be_Deleted, GenerateClientString(clientId), folderPath.Split('\\').Last()
                            );
                        Logger.Log(errorStringContainsOrphanedFiles);
                        errorList.Add(errorStringContainsOrphanedFiles);
                        bDeleteTotal = false;
                    }
                }

                // System-defined nodes are kept without any message, but they still lose their
                // template flag below.
                if (nodeToDelete.IsSystemDefined)
                {
                    bDeleteTotal = false;
                }

                // DeleteNode owns this context and disposes it in the finally block, whether the
                // delete or update succeeds or throws.
                var dbContext = configurator.Resolve<IBureauDbContext>();

                try
                {
                    if (bDeleteTotal)
                    {
                        documentFolderFacade.DeleteDocumentNode(dbContext, nodeToDelete.Id, true);
                    }
                    else
                    {
                        // The node is reloaded through this context so that the flag changes and
                        // SaveChanges below are tracked by it; if no such node exists, nothing
                        // changes.
                        var dn = dbContext.DocumentNodes.FirstOrDefault(x => x.Id == nodeToDelete.Id);
                        if (dn != null)
                        {
                            dn.IsFolderTemplate = false;

                            var documentNodes = new List<DocumentNode>();
                            // Collects all descendants of the node so that the folder and every
                            // child keep existing while none of them stays marked as a template
                            // folder.
                            documentNodes = documentFolderDbFacade.GetAllChildNodes(documentNodes, dn, dbContext);

                            foreach (var documentNode in documentNodes)
                            {
                                documentNode.IsFolderTemplate = false;
                            }

                            dbContext.SaveChanges();
                        }
                    }
                    return;
                }
                finally
                {
                    if (dbContext != null)
                    {
                        dbContext.Dispose();
                    }
                }
            }
        }

        public void DeleteYearFolder(string folderPath, int clientId, IEnumerable<FiscalYear> fiscalYears, ref List<string> errorList, bool bDeleteHistoricalYears = false)
        {
            using (var dbContext = configurator.Resolve<IBureauDbContext>())
            {

                foreach (var fiscalYear in fiscalYears)
                {
                    // Unless bDeleteHistoricalYears is set, years whose end date is before today
                    // are skipped; a year ending today is still processed.
                    if (!bDeleteHistoricalYears && fiscalYear.EndDate.Date < DateTime.Now.Date)
                    {
                        continue;
                    }
                    DocumentNode yearNode = null;
                    try
                    {
                        // Fills yearNode with the fiscal year's folder node, which becomes the
                        // parent path for folderPath.
                        documentFolderFacade.GetFiscalYearFolderPathWithCheck(clientId.ToString(), fiscalYear, out yearNode, blockIfFiscalYearFolderCannotBeCreated: false,
                                                                              checkYearFolder: true);

                        var nodeToDelete = documentFolderDbFacade.GetDocumentNode(clientId, yearNode.Path + "\\" + folderPath);

                        DeleteNode(clientId, folderPath, nodeToDelete, ref errorList);
                    }
                    catch (Exception ex)
                    {
                        // Errors are recorded per year, and the loop goes on with the next fiscal
                        // year.
                        try
                        {
                            var pathErrorString = string.Format(Resources.Client_Path_Error, GenerateClientString(clientId), yearNode.Path + "\\" + folderPath, ex.Message);
                            Logger.Log(pathErrorString);
                            errorList.Add(pathErrorString);
                        }
                        catch { }
                    }
                }

                dbContext.SaveChanges();
            }
        }

        /// <summary>
        /// Returns "Ssn FullName" for the client, or an empty string when no person has that Id,
        /// using its own short-lived context.
        /// </summary>
        private string GenerateClientString(int clientId)
        {
            using (var dbContext = configurator.Resolve<IBureauDbContext>())
            {
                var client = dbContext.People.FirstOrDefault(x => x.Id == clientId);
                if (client != null)
                {
                    return string.Format("{0} {1}", client.Ssn, client.PersonFullNameWithCompanyFallback);
                }
                return string.Empty;
            }
        }
    }
}
