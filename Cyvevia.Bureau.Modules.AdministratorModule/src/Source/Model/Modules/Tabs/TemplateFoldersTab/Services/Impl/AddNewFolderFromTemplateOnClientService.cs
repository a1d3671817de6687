/*
 * Creates template folders in a client's document tree, either under the client root node or under
 * each fiscal year folder within a range. Both methods walk a backslash-separated path one segment
 * at a time. For each segment they create a regular folder under the previous node and use the
 * result as the parent for the next segment, then create the named folder at the end. After each
 * creation, a node that is neither system defined nor already a folder template is loaded from a
 * database context and flagged as a folder template. That tracked entity then replaces the node
 * returned by the facade.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Modules.FolderTemplate;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Data.Services.Documents.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl
{
    public class AddNewFolderFromTemplateOnClientService : IAddNewFolderFromTemplateOnClientService
    {
        private readonly ISetupConfigurator configurator;
        private readonly IDocumentFolderFacade documentFolderFacade;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="configurator"></param>
        public AddNewFolderFromTemplateOnClientService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // The folder facade is resolved once here and reused by both methods, while database
            // contexts are resolved from the configurator when a flag has to be written.
            documentFolderFacade = configurator.Resolve<IDocumentFolderFacade>();
        }

        /// <summary>
        /// Adds the regular folder.
        /// </summary>
        /// <param name="attachNodeToPath">The attach node to path.</param>
        /// <param name="newNodeName">New name of the node.</param>
        /// <param name="clientId">The client id.</param>
        public void AddRegularFolder(string attachNodeToPath, string newNodeName, int clientId)
        {
            var clientRootNode = documentFolderFacade.GetClientRootNode(clientId.ToString());
            // Splitting on the backslash turns a path such as A\B into the segments A and B; an
            // empty path yields a single empty segment, so the new folder is created directly
            // under the root node.
            var attachArr = attachNodeToPath.Split('\\');
            var attachToNode = clientRootNode;

            foreach (var s in attachArr)
            {
                // Empty segments from leading, trailing or doubled backslashes are skipped, so
                // they never produce an unnamed folder.
                if (!string.IsNullOrEmpty(s))
                {
                    attachToNode = documentFolderFacade.CreateNewRegularFolder(clientId.ToString(), attachToNode.Path, s,
                        attachToNode,
                        false);
                    // System-defined nodes are left unflagged and already flagged nodes are not
                    // written again; First throws if the node id is not in the context.
                    if (!attachToNode.IsSystemDefined && !attachToNode.IsFolderTemplate)
                    {
                        // Each flag update here opens its own context, saves at once and disposes
                        // it before the next segment is processed.
                        using (var context = configurator.Resolve<IBureauDbContext>())
                        {
                            var node = context.DocumentNodes.First(x => x.Id == attachToNode.Id);
                            node.IsFolderTemplate = true;
                            context.SaveChanges();
                            attachToNode = node;
                        }
                    }
                }

            }

            // The named folder goes under the last segment node, or under the client root node
            // when every segment was empty.
            var newNodeNode = documentFolderFacade.CreateNewRegularFolder(clientId.ToString(), attachToNode.Path,
                newNodeName, attachToNode,
                false);
            {
                if (!newNodeNode.IsSystemDefined && !newNodeNode.IsFolderTemplate)
                {
                    using (var context = configurator.Resolve<IBureauDbContext>())
                    {
                        var node = context.DocumentNodes.First(x => x.Id == newNodeNode.Id);
                        node.IsFolderTemplate = true;
                        context.SaveChanges();
                        newNodeNode = node;
                    }
                }
            };
            
        }

        /// <summary>
        /// Adds the year folder.
        /// </summary>
        /// <param name="attachNodeToPath">The attach node to path.</param>
        /// <param name="newNodeName">New name of the node.</param>
        /// <param name="clientId">The client id.</param>
        /// <param name="fiscalYears">The fiscal years.</param>
        public void AddYearFolder(string attachNodeToPath, string newNodeName, int clientId, IEnumerable<FiscalYear> fiscalYears)
        {
            // One context is shared by every fiscal year and every flag update in this call, and
            // is disposed only after all years are done.
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var currentFiscalYear = configurator.Resolve<IFiscalYearDbFacade>().GetCurrentFiscalYear(fiscalYears);
                // The cut-off is one year before the end of the current fiscal year, or one year
                // before now when no current fiscal year is found.
                var yearLimit = currentFiscalYear == null ? DateTime.Now.AddYears(-1) : currentFiscalYear.EndDate.AddYears(-1);

                foreach (var fiscalYear in fiscalYears)
                {
                    // Only calendar years are compared: if the current fiscal year ends in year Y,
                    // the cut-off year is Y-1, so fiscal years ending in Y-1 or later get the
                    // folder and one ending in Y-2 is skipped.
                    if (fiscalYear.EndDate.Year >= yearLimit.Year)
                    {
                        DocumentNode yearFolderNode = null;
                        // The fiscal year's folder node comes back through the out parameter, and
                        // the path segments are then created beneath it, as AddRegularFolder does
                        // beneath the client root.
                        documentFolderFacade.GetFiscalYearFolderPathWithCheck(clientId.ToString(), fiscalYear,
                            out yearFolderNode, false, true);
                        var attachArr = attachNodeToPath.Split('\\');
                        var attachToNode = yearFolderNode;
                        foreach (var s in attachArr)
                        {
                            if (!string.IsNullOrEmpty(s))
                            {
                                attachToNode = documentFolderFacade.CreateNewRegularFolder(clientId.ToString(), attachToNode.Path, s,
                                attachToNode,
                                false);
                                if (!attachToNode.IsSystemDefined && !attachToNode.IsFolderTemplate)
                                {
                                    var node = context.DocumentNodes.First(x => x.Id == attachToNode.Id);
                                    node.IsFolderTemplate = true;
                                    context.SaveChanges();
                                    attachToNode = node;
                                }
                            }

                        }

                        var newNodeNode = documentFolderFacade.CreateNewRegularFolder(clientId.ToString(),
                            attachToNode.Path,
                            newNodeName, attachToNode,
                            false);
                        if (!newNodeNode.IsSystemDefined && !newNodeNode.IsFolderTemplate)
                        {
                            var node = context.DocumentNodes.First(x => x.Id == newNodeNode.Id);
                            node.IsFolderTemplate = true;
                            context.SaveChanges();
                            newNodeNode = node;
                        }
                    }
                }
            }
        }
    }
}
