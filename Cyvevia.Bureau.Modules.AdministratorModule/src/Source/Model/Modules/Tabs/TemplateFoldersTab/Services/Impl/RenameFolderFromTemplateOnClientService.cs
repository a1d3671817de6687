/*
 * Renames a template folder in a client's document tree, either below the client root node or
 * below each fiscal year folder, and keeps the template flags in line with the outcome. For each
 * base node, the original path is looked up and the new name is validated against the original
 * node's parent. The folder is then either renamed and connected to its template, or merged into a
 * sibling that already carries the new name. When the rename cannot be done, the original node and
 * its subtree lose their template flag, and any node already at the new path is connected instead.
 * Errors are logged and appended to the caller's list rather than thrown, each prefixed with the
 * client's identifier string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.FolderTemplate;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Data.Services.Documents.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Model.Tasks;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl
{
    public class RenameFolderFromTemplateOnClientService : IRenameFolderFromTemplateOnClientService
    {
        private readonly ISetupConfigurator configurator;
        private readonly IDocumentFolderFacade documentFolderFacade;
        private readonly IDocumentFolderDbFacade documentFolderDbFacade;
        private readonly IValidateFolderOrFileNameTask validateFolderNameTask;
        private IDocumentFolderDbFacade docFolderDbFacade;
        private IMoveDocumentNodeTask moveDocumentNodeTask;
        private readonly string alreadyExistingFolder = ResourcesAdministrator.Klient_Name_Path_There_Is_Already_A_Folder_With_The_Name_It_Will_Be_Connected;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="configurator"></param>
        public RenameFolderFromTemplateOnClientService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            documentFolderFacade = configurator.Resolve<IDocumentFolderFacade>();
            documentFolderDbFacade = configurator.Resolve<IDocumentFolderDbFacade>();
            validateFolderNameTask = configurator.Resolve<IValidateFolderOrFileNameTask>();
            docFolderDbFacade = this.configurator.Resolve<IDocumentFolderDbFacade>();
            moveDocumentNodeTask = configurator.Resolve<IMoveDocumentNodeTask>();
        }

        /// <summary>
        /// Renames a regular folder in the client's root folder based on the given parameters.
        /// </summary>
        /// <param name="originalRelativePath">
        /// The original folder path relative to the client folder.
        /// </param>
        /// <param name="newRelativePath">
        /// The new folder path relative to the client folder.
        /// </param>
        /// <param name="newNodeName">
        /// The folders will have this name.
        /// </param>
        /// <param name="clientId">
        /// The client id.
        /// </param>
        /// <param name="errorList">
        /// Collects the errors that occurred.
        /// </param>
        public void RenameRegularFolder(string originalRelativePath, string newRelativePath, string newNodeName, int clientId, ref List<string> errorList)
        {
            // This outer handler records any failure not handled further down, such as a missing
            // client root node, and formats it with the original relative path.
            try
            {
                var clientNode = documentFolderFacade.GetClientRootNode(clientId.ToString());
                // Node paths are full paths, so the relative path is appended to the client root
                // path with a backslash; a null result means no node exists at the original path.
                var originalRelativePathNode = documentFolderDbFacade.GetDocumentNode(clientId, clientNode.Path + "\\" + originalRelativePath);
                var newPath = clientNode.Path + "\\" + newRelativePath;

                if (originalRelativePathNode != null)
                {
                    // A fresh result object is resolved for each call and filled by the validation
                    // task through the ref parameter.
                    var validateFolderNameResult = configurator.Resolve<IValidateFolderOrFileNameResult>();
                    // The original node's parent id is passed along with the new name, and the
                    // boolean return value and the filled result object are both read below.
                    var folderNameValidationResult = validateFolderNameTask.ValidateFolderName(newRelativePath, newNodeName, originalRelativePathNode.ParentNodeFk, clientId, ref validateFolderNameResult);

                    // An error is recorded only when validation found no existing folder; the
                    // existing-folder case is not reported but handled as a merge below.
                    if (!validateFolderNameResult.FolderAlreadyExists && !string.IsNullOrEmpty(validateFolderNameResult.ErrorMessage))
                    {
                        var errorMessage = string.Empty;
                        errorMessage = string.Format(ResourcesAdministrator.Client_Path_Error, GenerateClientString(clientId), newPath, validateFolderNameResult.ErrorMessage);

                        Logger.Log(errorMessage);
                        errorList.Add(errorMessage);
                    }

                    // Work proceeds when the name is valid or a folder with the new name already
                    // exists, so even a false return value still leads to a merge when
                    // FolderAlreadyExists is set.
                    if (folderNameValidationResult || validateFolderNameResult.FolderAlreadyExists)
                    {
                        try
                        {
                            if (validateFolderNameResult.FolderAlreadyExists)
                            {
                                // Existing folder: the original node's child folders are moved
                                // into it and the template flags are swapped between the two
                                // nodes.
                                ProcessFolderAlreadyExists(newNodeName, originalRelativePathNode, clientId);
                            }
                            else
                            {
                                // Otherwise the node is renamed in place and the renamed node is
                                // connected to its template structure.
                                var updatedDocumentNode = documentFolderFacade.UpdateDocumentNodeName(newNodeName,
                                    originalRelativePathNode, newPath, false);
                                var connectToTemplateTask = configurator.Resolve<IConnectDocumentNodeToTemplateTask>();
                                connectToTemplateTask.Do(updatedDocumentNode);
                            }
                            // Returning here skips the fallback used by the failure branches.
                            return;
                        }
                        catch (FileIsInUseException ex)
                        {
                            // A file in use blocks the rename, and each file the exception lists
                            // becomes its own error entry.
                            foreach (var file in ex.ErrorList)
                            {
                                var err = string.Format(ResourcesAdministrator.Client_Name_Error, GenerateClientString(clientId), file);
                                Logger.Log(err);
                                errorList.Add(err);
                            }

                            // With the rename failed, the original node and every descendant lose
                            // their template flag, and whatever node already sits at the new path
                            // is connected to the template instead.
                            ChangeFolderTemplate(originalRelativePathNode);

                            ConnectNodePathToFolderTemplateStructure(clientId, newPath);

                            return;
                        }
                        catch (DirectoryExistsException ex)
                        {
                            var err = string.Format(ResourcesAdministrator.Client_Name_Error, GenerateClientString(clientId), ex.Message);
                            Logger.Log(err);
                            errorList.Add(err);

                            ChangeFolderTemplate(originalRelativePathNode);

                            ConnectNodePathToFolderTemplateStructure(clientId, newPath);

                            return;
                        }
                        catch (Exception ex)
                        {
                            // Any other failure is recorded with the new path, the original path
                            // and the exception message before the same fallback runs.
                            var err = string.Format(ResourcesAdministrator.The_Node_Could_Not_Be_Renamed, GenerateClientString(clientId), newPath, originalRelativePath, ex.Message);
                            Logger.Log(err);
                            errorList.Add(err);

                            ChangeFolderTemplate(originalRelativePathNode);

                            ConnectNodePathToFolderTemplateStructure(clientId, newPath);

                            return;
                        }                        
                    }
                    else
                    {
                        // Validation failed and no folder with the new name exists, so no rename
                        // is tried and only the flag-clearing and connection fallback is applied.
                        ChangeFolderTemplate(originalRelativePathNode);

                        ConnectNodePathToFolderTemplateStructure(clientId, newPath);
                        return;
                    }
                }
                else
                {
                    // The original node is missing, so the error is recorded and the new path is
                    // still connected if a node already exists there.
                    var errorMessage = string.Format(ResourcesAdministrator.Path_Was_Not_Found_And_Can_Not_Be_Changed, GenerateClientString(clientId), originalRelativePath);
                    Logger.Log(errorMessage);
                    errorList.Add(errorMessage);
                    try
                    {
                        ConnectNodePathToFolderTemplateStructure(clientId, newPath);
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                var err = string.Format(ResourcesAdministrator.Client_Path_Error, GenerateClientString(clientId), originalRelativePath, ex.Message);
                Logger.Log(err);
                errorList.Add(err);
            }
        }

        /// <summary>
        /// Gets the full path for the relative path.
        /// </summary>
        /// <param name="relativePath">The relative path.</param>
        /// <returns></returns>
        public string GetFullPath(string relativePath)
        {
            // Path.Combine joins the document manager root with the relative path; if the relative
            // path is itself rooted, that path is returned unchanged.
            return Path.Combine(SystemManager.RootFolderPathForDocumentManager, relativePath);
        }

        /// <summary>
        /// Sets IsFolderTemplate to the given value on the node and, by default, on every
        /// descendant, all through one context that is saved once and disposed in the finally
        /// block. With the default arguments the flag is cleared on the whole subtree. If the node
        /// id is not found, no flag changes, but SaveChanges still runs.
        /// </summary>
        private void ChangeFolderTemplate(DocumentNode nodeToRename, bool isUpdateChildNodes = true, bool isFolderTemplate = false)
        {
            var context = configurator.Resolve<IBureauDbContext>();
            try
            {
                List<DocumentNode> allNodes = new List<DocumentNode>();
                // The node is reloaded by id so the change is tracked by this context instead of
                // being made on the instance passed in.
                var updatedNode = context.DocumentNodes.FirstOrDefault(x => x.Id == nodeToRename.Id);
                if (updatedNode != null)
                {
                    updatedNode.IsFolderTemplate = isFolderTemplate;
                    if (isUpdateChildNodes)
                    {
                        // Descendants are loaded through the same context, so their flag changes
                        // are written by the single SaveChanges below.
                        allNodes = documentFolderDbFacade.GetAllChildNodes(allNodes, nodeToRename, context);
                        foreach (var node in allNodes)
                        {
                            node.IsFolderTemplate = isFolderTemplate;
                        } 
                    }
                }

                context.SaveChanges();
            }
            finally { if (context != null) context.Dispose(); }
        }

        /// <summary>
        /// Renames a folder in the client's fiscal year folders based on the given parameters.
        /// </summary>        
        /// <param name="originalRelativePath">
        /// The original folder path relative to the fiscal year folder.
        /// </param>
        /// <param name="newRelativePath">
        /// The new folder path relative to the fiscal year folder.
        /// </param>
        /// <param name="newNodeName">
        /// The folders will have this name.
        /// </param>
        /// <param name="clientId">
        /// The client id.
        /// </param>
        /// <param name="fiscalYears">
        /// The fiscal years.
        /// </param>
        /// <param name="errorList">
        /// Collects the errors that occurred.
        /// </param>
        /// <param name="bDeleteHistoricalYears">
        /// Whether fiscal years that have already ended are included.
        /// </param>
        public void RenameYearFolder(string originalRelativePath, string newRelativePath, string newNodeName, int clientId, IEnumerable<FiscalYear> fiscalYears, ref List<string> errorList, bool bDeleteHistoricalYears = false)
        {
            // Each fiscal year is handled on its own: continue moves to the next year after a
            // success or a handled failure, and the per-year try keeps one year's error from
            // stopping the rest.
            foreach (var fiscalYear in fiscalYears)
            {
                // By default, years that have already ended are skipped: a year ending before
                // today's date is passed over, while one ending today is still processed.
                if (!bDeleteHistoricalYears)
                {
                    if (fiscalYear.EndDate.Date < DateTime.Now.Date)
                        continue;
                }

                try
                {
                    DocumentNode yearFolderNode = null;
                    // The year's folder node comes back through the out parameter and is the base
                    // for both the original path and the new path.
                    documentFolderFacade.GetFiscalYearFolderPathWithCheck(clientId.ToString(), fiscalYear, out yearFolderNode, false, true);
                    var originalRelativePathNode = documentFolderDbFacade.GetDocumentNode(clientId, yearFolderNode.Path + "\\" + originalRelativePath);
                    var newPath = yearFolderNode.Path + "\\" + newRelativePath;

                    if (originalRelativePathNode != null)
                    {
                        var folderNameValidationResult = configurator.Resolve<IValidateFolderOrFileNameResult>();
                        // This is the same validation as in RenameRegularFolder, made against the
                        // original node's parent inside this year's folder.
                        var validateFolderName = validateFolderNameTask.ValidateFolderName(newRelativePath, newNodeName, originalRelativePathNode.ParentNodeFk, clientId, ref folderNameValidationResult);
                        if (!folderNameValidationResult.FolderAlreadyExists && !string.IsNullOrEmpty(folderNameValidationResult.ErrorMessage))
                        {
                            var errorMessage = string.Empty;
                            errorMessage = string.Format(ResourcesAdministrator.Client_Path_Error, GenerateClientString(clientId), newPath, folderNameValidationResult.ErrorMessage);

                            Logger.Log(errorMessage);
                            errorList.Add(errorMessage);
                        }

                        if (validateFolderName || folderNameValidationResult.FolderAlreadyExists)
                        {
                            try
                            {
                                if (folderNameValidationResult.FolderAlreadyExists)
                                {
                                    ProcessFolderAlreadyExists(newNodeName, originalRelativePathNode, clientId);
                                }
                                else
                                {
                                    var updatedDocumentNode = documentFolderFacade.UpdateDocumentNodeName(newNodeName, originalRelativePathNode, newPath, false);
                                    var connectToTemplateTask = configurator.Resolve<IConnectDocumentNodeToTemplateTask>();
                                    connectToTemplateTask.Do(updatedDocumentNode);
                                }
                                continue;
                            }
                            catch (FileIsInUseException ex)
                            {
                                foreach (var file in ex.ErrorList)
                                {
                                    var err = string.Format(ResourcesAdministrator.Client_Name_Error, GenerateClientString(clientId), file);
                                    Logger.Log(err);
                                    errorList.Add(err);
                                }

                                ChangeFolderTemplate(originalRelativePathNode);

                                ConnectNodePathToFolderTemplateStructure(clientId, newPath);

                                continue;
                            }
                            catch (DirectoryExistsException ex)
                            {
                                var err = string.Format(ResourcesAdministrator.Client_Name_Error, GenerateClientString(clientId), ex.Message);
                                Logger.Log(err);
                                errorList.Add(err);

                                ChangeFolderTemplate(originalRelativePathNode);

                                ConnectNodePathToFolderTemplateStructure(clientId, newPath);

                                continue;
                            }
                            catch (Exception ex)
                            {
                                // Here an unexpected failure is recorded with the not-found
                                // message and the original path, without the exception text,
                                // before the usual fallback.
                                var errorMessage = string.Format(ResourcesAdministrator.Path_Was_Not_Found_And_Can_Not_Be_Changed, GenerateClientString(clientId), originalRelativePath);
                                Logger.Log(errorMessage);
                                errorList.Add(errorMessage);

                                ChangeFolderTemplate(originalRelativePathNode);

                                ConnectNodePathToFolderTemplateStructure(clientId, newPath);

                                continue;
                            }                            
                        }
                        else
                        {
                            ChangeFolderTemplate(originalRelativePathNode);
                            ConnectNodePathToFolderTemplateStructure(clientId, newPath);
                            
                            continue;
                        }
                    }
                    else
                    {
                        // The original node is missing from this year's folder, so the error is
                        // recorded, the new path is connected if a node exists there, and the loop
                        // moves on.
                        var errorMessage = string.Format(ResourcesAdministrator.Client_Name_Node_Name_Was_Not_Found, GenerateClientString(clientId), originalRelativePath);
                        Logger.Log(errorMessage);
                        errorList.Add(errorMessage);
                        try
                        {
                            ConnectNodePathToFolderTemplateStructure(clientId, newPath);
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures outside the inner handlers, such as a missing year folder node, are
                    // recorded, and the loop continues with the next fiscal year.
                    var err = string.Format(ResourcesAdministrator.Client_Path_Error, GenerateClientString(clientId), originalRelativePath, ex.Message);
                    Logger.Log(err);
                    errorList.Add(err);
                }
            }
        }

        /// <summary>
        /// Merges the node being renamed into its sibling that already has the new name. Each child
        /// folder is moved into that sibling, using full paths built from the document manager
        /// root. The sibling is then flagged as a folder template and the renamed node's own flag
        /// is cleared, without touching either node's descendants. If no sibling matches, reading
        /// its Path throws, and the caller's handler records the error.
        /// </summary>
        private void ProcessFolderAlreadyExists(string newNodeName, DocumentNode nodeToRename, int clientId)
        {
            try
            {
                var parentNodeId = nodeToRename.ParentNodeFk;
                var nodeFromTemplate = GetChildNode(newNodeName, parentNodeId, clientId);
                var listOfChildNodes = docFolderDbFacade.GetChildDocumentNodes(nodeToRename.Id);
                var existingPath = Path.Combine(SystemManager.RootFolderPathForDocumentManager, nodeFromTemplate.Path);

                foreach (var doc in listOfChildNodes)
                {
                    var sourceFullPath = Path.Combine(SystemManager.RootFolderPathForDocumentManager, doc.Path);
                    moveDocumentNodeTask.MoveFolder(doc, nodeFromTemplate, sourceFullPath, existingPath);
                }

                //Set Node From Template As Folder Template
                ChangeFolderTemplate(nodeFromTemplate, false, isFolderTemplate: true);
                ChangeFolderTemplate(nodeToRename, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Finds the client's child of the given parent whose name matches the trimmed folder name,
        /// ignoring case under the current culture; for example, a request for " Reports " matches
        /// a stored "reports".
        /// </summary>
        private DocumentNode GetChildNode(string folderName, int? parentDocumentNodeId, int clientFk)
        {
            folderName = folderName.Trim();
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // The parent and client filter runs in the query, then ToList loads those rows so
                // the culture-aware name comparison runs in memory; the first match is returned,
                // or null if none matches.
                return context.DocumentNodes.Where(x => x.ParentNodeFk == parentDocumentNodeId && x.ClientFk == clientFk).ToList().FirstOrDefault(node => node.NodeName.Equals(folderName, StringComparison.CurrentCultureIgnoreCase));
            }
        }

        /// <summary>
        /// Builds the client prefix used in every message: the person's Ssn, a space, then the full
        /// name with company fallback, or an empty string when no person has the id.
        /// </summary>
        private string GenerateClientString(int clientId)
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var person = context.People.FirstOrDefault(x => x.Id == clientId);
                if (person != null)
                    return string.Format("{0} {1}", person.Ssn, person.PersonFullNameWithCompanyFallback);
                else return string.Empty;
            }
        }

        /// <summary>
        /// Connects the node at a full path to its template structure only if such a node exists; a
        /// missing node is passed over without an error.
        /// </summary>
        private void ConnectNodePathToFolderTemplateStructure(int clientId, string nodePathToConnect)
        {
            var existingNode = documentFolderDbFacade.GetDocumentNode(clientId, nodePathToConnect);

            if (existingNode != null)
            {
                configurator.Resolve<IConnectDocumentNodeToTemplateTask>().Do(existingNode);
            }
            
        }
    }
}
