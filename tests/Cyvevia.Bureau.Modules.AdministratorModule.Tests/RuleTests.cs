/*
 * Checks administrator-module rules through an AdminModule: each test resolves a service or view
 * model from its container, seeds module.Db or module.User, acts, then asserts on the folders
 * under module.Root and on the database rows. xUnit builds a new instance per test, so every test
 * starts with its own module, the client person with Id 10 and an empty errors list, and Dispose
 * releases the module afterwards. The folder tests build every path through OnDisk, so they expect
 * a client's folders to sit under Root in a folder named by the client id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModel.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.ViewModel.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Unity;
using Xunit;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Tests
{
    /// <summary>The rules the jobs rest on.</summary>
    public class RuleTests : IDisposable
    {
        private const int ClientId = 10;
        private readonly AdminModule module = new AdminModule();
        /// <summary>
        /// Passed by ref to the rename and delete services, which report problems into it; the
        /// folder tests expect it to stay empty.
        /// </summary>
        private List<string> errors = new List<string>();

        public RuleTests()
        {
            // The client the folder services are called for, linked to folder template 1.
            module.Db.People.Add(new Person { Id = ClientId, FirstName = "Cy", LastName = "Client", FolderTemplateFk = 1 });
        }

        public void Dispose()
        {
            module.Dispose();
        }

        private string OnDisk(params string[] parts)
        {
            // Joins Root, the client id and the parts: OnDisk("Payroll", "2024", "slip.pdf") gives
            // Root/10/Payroll/2024/slip.pdf.
            return Path.Combine(new[] { module.Root, ClientId.ToString() }.Concat(parts).ToArray());
        }

        // A rename onto a folder that exists already merges the renamed folder into it.
        [Fact]
        public void Rename_onto_an_existing_folder_merges_into_it()
        {
            var add = module.Resolve<IAddNewFolderFromTemplateOnClientService>();
            add.AddRegularFolder("Payroll", "2024", ClientId);
            add.AddRegularFolder("", "Salaries", ClientId);
            // The file shows that a subfolder's contents move with it on disk, not only its
            // database node.
            File.WriteAllText(OnDisk("Payroll", "2024", "slip.pdf"), "x");

            // Salaries exists already, so the rename merges: 2024 and its file end up under
            // Salaries, Salaries stays a template folder and the Payroll node loses that flag.
            module.Resolve<IRenameFolderFromTemplateOnClientService>().RenameRegularFolder("Payroll", "Salaries", "Salaries", ClientId, ref errors);

            Assert.Empty(errors);
            Assert.True(File.Exists(OnDisk("Salaries", "2024", "slip.pdf")));
            var salaries = module.Db.DocumentNodes.Single(x => x.NodeName == "Salaries");
            Assert.Equal(salaries.Id, module.Db.DocumentNodes.Single(x => x.NodeName == "2024").ParentNodeFk);
            Assert.True(salaries.IsFolderTemplate);
            Assert.False(module.Db.DocumentNodes.Single(x => x.NodeName == "Payroll").IsFolderTemplate);
        }

        // Folders of fiscal years that have ended are deleted only when asked for.
        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void Year_folder_of_an_ended_year_is_deleted_only_on_request(bool deleteHistorical, bool kept)
        {
            var ended = new FiscalYear { Id = 1, ClientFk = ClientId, ShortPeriodName = "2020", StartDate = new DateTime(2020, 1, 1), EndDate = new DateTime(2020, 12, 31) };
            module.Resolve<IAddNewFolderFromTemplateOnClientService>().AddRegularFolder("2020", "Tax", ClientId);
            // Linking the 2020 node to fiscal year 1, which ended in 2020, makes its Tax folder a
            // folder of an ended year.
            module.Db.DocumentNodes.Single(x => x.NodeName == "2020").FiscalYearFk = 1;

            module.Resolve<IDeleteFoldersFromTemplateOnClientService>().DeleteYearFolder("Tax", ClientId, new[] { ended }, ref errors, deleteHistorical);

            // With deleteHistorical false the folder is kept; with true it is deleted, and neither
            // case reports an error.
            Assert.Equal(kept, Directory.Exists(OnDisk("2020", "Tax")));
            Assert.Empty(errors);
        }

        [Fact]
        public void Communication_list_shows_only_rows_with_every_chosen_tag()
        {
            var invoice = new ItemTag { Id = 1, Name = "Invoice" };
            var urgent = new ItemTag { Id = 2, Name = "Urgent" };
            var a = new Communication { Id = 1, Title = "A", UpdatedDate = new DateTime(2024, 1, 1) };
            var b = new Communication { Id = 2, Title = "B", UpdatedDate = new DateTime(2024, 1, 2) };
            a.ItemTags.Add(invoice);
            b.ItemTags.Add(invoice);
            // A carries Invoice only and B carries Invoice and Urgent, so only B has every chosen
            // tag once Urgent is chosen.
            b.ItemTags.Add(urgent);
            module.User.Communications.Add(a);
            module.User.Communications.Add(b);
            module.Db.Settings.Add(new Setting { Key = "ShowMassMailAsOneCommunicationRowForAdmin", Value = "False" });
            var list = (AdminCommunicationListVM)module.Resolve<IAdminCommunicationListVM>();
            list.Subject = module.User;
            list.LoadCommunicationList();

            // Choosing Urgent narrows the list to B; the available tags then hold only Invoice,
            // the tag still on shown rows but not yet chosen.
            list.SelectedTag = urgent;

            Assert.Equal(new[] { "B" }, list.CommunicationModelList.Select(x => x.CommunicationObject.Title));
            Assert.Equal(new[] { "Invoice" }, list.AvailableTags.Select(x => x.Name));
            // Clearing the chosen tags brings both rows back.
            list.RemoveAllTagsCommand.Execute(null);
            Assert.Equal(2, list.CommunicationModelList.Count());
        }

        // The documents tab splits its width as saved ("w1;w2"), 1:3 when nothing valid is saved.
        [Theory]
        [InlineData("2;5", 2.0, 5.0)]
        [InlineData("2;x", 1.0, 3.0)]
        [InlineData(null, 1.0, 3.0)]
        public void Documents_tab_split_follows_the_saved_widths(string saved, double first, double second)
        {
            // For null nothing is saved; for "2;x" the second width does not parse and both widths
            // fall back to 1 and 3, not only the second.
            if (saved != null) module.Db.Settings.Add(new Setting { Key = "LastUsedDocumentTableColumnsWidth_Documents_1", Value = saved });

            var vm = (Source.Model.Modules.Tabs.DocumentsTab.ViewModels.Impl.AdminDocumentsTabVM)module.Resolve<IAdminDocumentsTabVM>();

            Assert.Equal(first, vm.Column1WidthB.Value);
            Assert.Equal(second, vm.Column2WidthB.Value);
        }

        // In the Swedish setting the client-group editors offer the B-share votes, which their
        // editor writes to the B shares, leaving the A-share votes as they are.
        [Fact]
        public void Client_group_B_share_votes_editor_writes_the_B_share_votes()
        {
            var culture = Thread.CurrentThread.CurrentUICulture;
            // The B-share votes editor is expected under the Swedish UI culture; the finally block
            // restores the thread's culture so later tests on the same thread are not affected.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("sv-SE");
            try
            {
                var idle = new List<IEditorVM>();
                module.Resolve<ISetupFieldEditorsTask>().SetupInitialValues(idle, new List<IEditorVM>());
                var person = new Person();

                // Picks the one idle editor whose label is the B-votes resource text and runs its
                // action with 7.
                idle.OfType<IPersonEditorVM>().Single(x => x.TextB.Value == ResourcesAdministrator.Stock_B_Votes).Action(person, 7m);

                Assert.Equal(7m, person.NumberOfBStockVotes);
                Assert.Null(person.NumberOfAStockVotes);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }
    }
}
