/*
 * Tests the services that push a folder template's changes onto one client's folders. They add,
 * rename and delete folders on disk under AdminModule's temporary root and the matching
 * DocumentNode rows in its in-memory database. Each test starts with one client, id 10, on
 * template 1, whose folders live under Root/10 and whose node paths begin with "10\". Rename and
 * delete report problems in the errors list passed by ref. The template-tree tests build a
 * template's node tree through IAdminDataFacade and feed its path strings to the same services.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl;
using Xunit;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Tests
{
    /// <summary>
    /// Folder-structure changes pushed to a client's folders, on a temporary document root and the
    /// in-memory database.
    /// </summary>
    public class FolderTemplateTests : IDisposable
    {
        private const int ClientId = 10;
        private readonly AdminModule module = new AdminModule();
        /// <summary>
        /// Not readonly because the services take it by ref.
        /// </summary>
        private List<string> errors = new List<string>();

        public FolderTemplateTests()
        {
            module.Db.People.Add(new Person { Id = ClientId, Ssn = "19700101-1234", FirstName = "Cy", LastName = "Client", FolderTemplateFk = 1 });
        }

        public void Dispose()
        {
            module.Dispose();
        }

        private string OnDisk(params string[] parts)
        {
            // Root, then the client id, then the given parts, so OnDisk("Accounts", "Payroll") is
            // Root/10/Accounts/Payroll with the platform's separator.
            return Path.Combine(new[] { module.Root, ClientId.ToString() }.Concat(parts).ToArray());
        }

        private DocumentNode Node(string name)
        {
            // Single fails when no node or more than one node has the name, so each test uses
            // distinct folder names.
            return module.Db.DocumentNodes.Single(x => x.NodeName == name);
        }

        [Fact]
        public void Added_folder_is_made_on_disk_and_marked_as_template()
        {
            // Parent path first, then the new folder's name; the parent Accounts does not exist
            // yet and is created as well, as a template node of its own.
            module.Resolve<IAddNewFolderFromTemplateOnClientService>().AddRegularFolder("Accounts", "Payroll", ClientId);

            Assert.True(Directory.Exists(OnDisk("Accounts", "Payroll")));
            Assert.True(Node("Accounts").IsFolderTemplate && Node("Payroll").IsFolderTemplate);
            // Stored paths are relative to the root, start with the client id and use backslashes
            // whatever the platform.
            Assert.Equal(ClientId + "\\Accounts\\Payroll", Node("Payroll").Path);
            Assert.Equal(Node("Accounts").Id, Node("Payroll").ParentNodeFk);
        }

        [Fact]
        public void Year_folder_is_added_only_to_recent_fiscal_years()
        {
            // One year ended three years ago and one is running now; only the running year gets
            // the folder, under its ShortPeriodName, and no folder is made for the old year at
            // all.
            var years = new[]
            {
                new FiscalYear { Id = 1, ClientFk = ClientId, ShortPeriodName = "Old", StartDate = DateTime.Today.AddYears(-4), EndDate = DateTime.Today.AddYears(-3) },
                new FiscalYear { Id = 2, ClientFk = ClientId, ShortPeriodName = "Now", StartDate = DateTime.Today.AddMonths(-6), EndDate = DateTime.Today.AddMonths(6) }
            };

            // An empty parent path puts the folder directly under each year's folder.
            module.Resolve<IAddNewFolderFromTemplateOnClientService>().AddYearFolder("", "Tax", ClientId, years);

            Assert.True(Directory.Exists(OnDisk("Now", "Tax")));
            Assert.False(Directory.Exists(OnDisk("Old")));
        }

        [Fact]
        public void Renamed_folder_keeps_its_files_and_its_children()
        {
            var add = module.Resolve<IAddNewFolderFromTemplateOnClientService>();
            add.AddRegularFolder("Accounts", "Payroll", ClientId);
            // A child under Payroll, so the rename must also rewrite the paths of nodes below it.
            add.AddRegularFolder("Accounts\\Payroll", "2024", ClientId);
            File.WriteAllText(OnDisk("Accounts", "Payroll", "slip.pdf"), "x");

            // The old path, the new path, the new name and the client.
            module.Resolve<IRenameFolderFromTemplateOnClientService>().RenameRegularFolder("Accounts\\Payroll", "Accounts\\Salaries", "Salaries", ClientId, ref errors);

            Assert.Empty(errors);
            Assert.True(File.Exists(OnDisk("Accounts", "Salaries", "slip.pdf")));
            Assert.False(Directory.Exists(OnDisk("Accounts", "Payroll")));
            Assert.Equal(ClientId + "\\Accounts\\Salaries\\2024", Node("2024").Path);
        }

        [Fact]
        public void Rename_of_a_missing_folder_is_reported_and_logged()
        {
            // Nothing exists at that path: the rename adds one error naming the client's Ssn and
            // full name and the path, and writes the same text to Mappstruktur.txt in the log
            // folder that AdminModule's static constructor set up.
            module.Resolve<IRenameFolderFromTemplateOnClientService>().RenameRegularFolder("Nothing", "Else", "Else", ClientId, ref errors);

            var error = Assert.Single(errors);
            Assert.Contains("19700101-1234 Cy Client", error);
            Assert.Contains("Nothing", error);
            Assert.Contains(error, File.ReadAllText(Path.Combine(Path.GetTempPath(), "admin-tests-log", "Mappstruktur.txt")));
        }

        [Fact]
        public void Folder_with_documents_is_kept_and_an_empty_one_deleted()
        {
            var add = module.Resolve<IAddNewFolderFromTemplateOnClientService>();
            add.AddRegularFolder("", "Kept", ClientId);
            add.AddRegularFolder("", "Gone", ClientId);
            // A document in Kept stops that folder from being deleted.
            module.Db.Documents.Add(new Document { Id = 1, FileName = "a.pdf", DocumentNodeFk = Node("Kept").Id, ClientFk = ClientId });
            var delete = module.Resolve<IDeleteFoldersFromTemplateOnClientService>();

            delete.DeleteRegularFolder("Kept", ClientId, ref errors);
            delete.DeleteRegularFolder("Gone", ClientId, ref errors);

            // Kept stays on disk with one error naming it, yet its node is no longer a template
            // folder; Gone held no documents, so both its directory and its node are removed.
            Assert.Contains("Kept", Assert.Single(errors));
            Assert.True(Directory.Exists(OnDisk("Kept")));
            Assert.False(Node("Kept").IsFolderTemplate);
            Assert.False(Directory.Exists(OnDisk("Gone")));
            Assert.DoesNotContain(module.Db.DocumentNodes, x => x.NodeName == "Gone");
        }

        // A folder added under the tree's root gets the root's path (as the tree passes it) and
        // goes directly under the client's folder.
        [Fact]
        public void Folder_added_under_the_root_goes_directly_under_the_clients_folder()
        {
            var template = new FolderTemplate { Id = 1, Name = "Standard" };
            module.Db.FolderTemplates.Add(template);
            var tree = (TemplateFolderTreeVM)module.Resolve<ITemplateFolderTreeVM>();
            tree.Facade = module.Resolve<IAdminDataFacade>();
            tree.TemplateFolder = template;
            // Facade and TemplateFolder are set before Refresh, which loads the template's tree;
            // its single top entry is the root.
            tree.Refresh();

            module.Resolve<IAddNewFolderFromTemplateOnClientService>().AddRegularFolder(tree.Dirs.Single().GetPathString(), "Tax", ClientId);

            Assert.True(Directory.Exists(OnDisk("Tax")));
            Assert.Equal(ClientId + "\\Tax", Node("Tax").Path);
        }

        [Fact]
        public void Folder_tree_adds_and_removes_structure_nodes()
        {
            var template = new FolderTemplate { Id = 1, Name = "Standard" };
            module.Db.FolderTemplates.Add(template);
            var facade = module.Resolve<IAdminDataFacade>();
            var tree = (TemplateFolderTreeVM)module.Resolve<ITemplateFolderTreeVM>();
            tree.Facade = facade;
            tree.TemplateFolder = template;
            tree.Refresh();
            var root = tree.Dirs.Single();

            // AddFolder returns the new item, so a child can be added under it before any refresh.
            var accounts = tree.AddFolder(root, "Accounts");
            tree.AddFolder(accounts, "Payroll");
            tree.Refresh();

            // Two nodes are stored for the template, Accounts and Payroll; the tree's root is not
            // one of them.
            Assert.Equal(2, facade.GetFolderTemplateNodeByFolderId(1).Count());
            Assert.Equal("Accounts\\Payroll", tree.Dirs.Single().ChildItems.Single().ChildItems.Single().GetPathString());
            // The one client, id 10, has FolderTemplateFk 1.
            Assert.Equal(1, tree.NumberOfClientsHasThisTemplate());

            // Deleting Accounts also removes its child Payroll, leaving the template with no
            // nodes.
            tree.DeleteNode(tree.Dirs.Single().ChildItems.Single());
            Assert.Empty(facade.GetFolderTemplateNodeByFolderId(1));
        }
    }
}
