/*
 * Applies the checked editors to client records one client at a time. Setup must run before the
 * other members; it captures the client and editor collections once and ignores later calls.
 * ResetStatus marks every client in the captured collection, selected or not, as queued. Handle
 * works on one client in its own context: it tags the client pending, loads the Person by id, lets
 * each checked editor change it, saves, and tags the client succeeded or failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Unity;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks.Impl
{
    internal class ApplyChangesTask : IApplyChangesTask
    {
        readonly IUnityContainer container;
        IEnumerable<ISelectedClientVM> clients;
        IEnumerable<IEditorVM> editors;
        bool setupPerformed;

        /// <summary>
        /// Where is lazy, so the checkboxes are read again on every enumeration, and an editor
        /// unchecked between two Handle calls no longer runs.
        /// </summary>
        protected IEnumerable<IEditorVM> ValidEditors => editors.Where(x => x.IsCheckedB.Value);
        protected IEnumerable<ISelectedClientVM> ValidClients => clients.Where(x => x.IsSelectedB.Value);

        public ApplyChangesTask(IUnityContainer container)
        {
            this.container = container;
        }

        public void Setup(IEnumerable<ISelectedClientVM> clientVMs, IEnumerable<IEditorVM> editorList)
        {
            // A second Setup call keeps the first collections; without it, ResetStatus and Handle
            // hit null collections.
            if (setupPerformed) return;
            clients = clientVMs;
            editors = editorList;
            setupPerformed = true;
        }

        public void ResetStatus()
        {
            // Taken once so every client shows the same timestamp; the comment is cleared so an
            // earlier failure text does not remain.
            var now = DateTime.Now;
            foreach (var c in clients)
            {
                c.LastUpdatedB.Value = now;
                c.StatusB.Value = ResourcesAdministrator.Queued;
                c.CommentB.Value = null;
            }
        }

        public void Handle(ISelectedClientVM clientVM, bool isTestRun)
        {
            try
            {
                clientVM.TagAsPending();

                using (var context = container.Resolve<IBureauDbContext>())
                {
                    // SingleOrDefault throws if two people share the id; that lands in the catch
                    // below and tags the client failed.
                    var entity = context.People.SingleOrDefault(x => x.Id == clientVM.ClientIdB.Value);
                    // A missing record skips the editors and the save, so nothing is written for
                    // this client.
                    if (entity == null)
                    {
                        clientVM.TagAsFailed(ResourcesAdministrator.Item_Was_Not_Found_In_Database);
                        return;
                    }

                    foreach (var editor in ValidEditors)
                    {
                        editor.Decorate(entity, isTestRun);
                    }

                    // SaveChanges runs in test runs too; whether anything is written then depends
                    // on what the editors changed.
                    context.SaveChanges();
                }

                clientVM.TagAsSucceeded();
            }
            catch (Exception e)
            {
                while (e.InnerException != null) e = e.InnerException;
                // Only the innermost exception's message is shown, so a wrapped database error
                // appears as its root message after the localized prefix.
                clientVM.TagAsFailed(string.Format("{0} {1}", ResourcesAdministrator.Error_Message, e.Message));
            }
        }
    }
}
