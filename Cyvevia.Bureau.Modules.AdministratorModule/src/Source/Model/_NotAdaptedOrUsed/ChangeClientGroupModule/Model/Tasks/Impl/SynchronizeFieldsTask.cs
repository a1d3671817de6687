/*
 * Keeps two disjoint lists of field editors, idle and in use, and brings the custom field editors
 * among them in line with the custom field definitions valid for clients. Moving an editor between
 * the lists only requires changing UsedEditors: its change handler takes added editors out of
 * IdleEditors and resets removed ones back into it. Refresh loads fresh editors from the database,
 * compares them with the local ones by Id, drops vanished ones, adds new ones as idle and copies
 * the name, choices and type onto the rest.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors;
using Unity;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks.Impl
{
    class SynchronizeFieldsTask : ISynchronizeFieldsTask
    {
        private readonly IUnityContainer container;

        public SynchronizeFieldsTask(IUnityContainer container)
        {
            this.container = container;
            IdleEditors = new ObservableCollection<IEditorVM>();
            UsedEditors = new ObservableCollection<IEditorVM>();

            // The handler is attached before SetupInitialValues runs, so any editor that call
            // places in UsedEditors already goes through the idle/used bookkeeping.
            UsedEditors.CollectionChanged += UsedEditorCollectionChanged;

            container
                .Resolve<ISetupFieldEditorsTask>()
                .SetupInitialValues(IdleEditors, UsedEditors);

            // Custom field editors are synchronized with the database as soon as the task is
            // built, so every resolve of this task queries the definitions.
            Refresh();
        }

        #region Implementation of ISynchronizeFieldsTask

        public ObservableCollection<IEditorVM> IdleEditors { get; private set; }

        public ObservableCollection<IEditorVM> UsedEditors { get; private set; }

        public void Refresh()
        {
            //Should not be needed, but somehow the Database needs some time to update the 2 underlying tables
            Thread.Sleep(100);

            var customFieldEditorVMsFromDb = GetCustomFieldsFromDb();

            // This is a lazy query, so each later step, including the Single lookups and
            // UpdateExisting, sees the collections as they are at that moment.
            var editors = IdleEditors.Concat(UsedEditors).OfType<ICustomFieldEditorVM>();
            var editorIds = editors.Select(x => x.Id);
            var customFieldDefinitionIds = customFieldEditorVMsFromDb.Select(x => x.Id);

            // Except compares as sets; for local ids {1,2,3} and database ids {2,3,4} this yields
            // [4] here and [1] below. ToList fixes both results before the handlers start changing
            // the collections.
            var newCustomFieldDefinitions = customFieldDefinitionIds.Except(editorIds).ToList();

            var removedCustomFieldDefinitions = editorIds.Except(customFieldDefinitionIds).ToList();

            // Removals run before additions, and UpdateExisting runs last over the live query, so
            // it also visits just-added editors, whose values already come from the database.
            HandleRemovedCustomFieldDefinitions(removedCustomFieldDefinitions, editors);

            HandleNewCustomFieldDefinitions(newCustomFieldDefinitions, customFieldEditorVMsFromDb);

            UpdateExisting(editors, customFieldEditorVMsFromDb);
        }

        private void HandleRemovedCustomFieldDefinitions(IEnumerable<int> ids, IEnumerable<ICustomFieldEditorVM> localContent)
        {
            foreach (int id in ids)
            {
                // Single throws if two local editors share an Id.
                ICustomFieldEditorVM removedEditor = localContent.Single(x => x.Id == id);
                if (UsedEditors.Contains(removedEditor))
                {
                    var result = DialogProvider.MessageBox.OkCancel.Show(
                        string.Format(ResourcesAdministrator.Field_Name_Has_Been_Removed_From_Database_And_Can_Not_Be_Updated +
                                      " " +
                                      ResourcesAdministrator.Do_You_Want_To_Remove_The_Field_From_The_List,
                                      removedEditor.TextB.Value),
                        ResourcesAdministrator.Removed_Fields,
                        DialogProvider.MessageBox.OkCancelDialogResult.Ok,
                        DialogServiceIconEnum.Warning);

                    if (result == DialogProvider.MessageBox.OkCancelDialogResult.Ok)
                    {
                        // Removing from UsedEditors fires UsedEditorCollectionChanged, which
                        // resets the editor and puts it into IdleEditors.
                        UsedEditors.Remove(removedEditor);
                    }
                    else
                    {
                        // On Cancel the editor stays in use and is not in IdleEditors, so the idle
                        // check below is skipped.
                        continue;
                    }
                }

                // Also catches an editor just moved here by the change handler after being removed
                // from UsedEditors, so a confirmed removal ends up in neither list.
                if (IdleEditors.Contains(removedEditor))
                {
                    IdleEditors.Remove(removedEditor);
                }
            }
        }

        private void HandleNewCustomFieldDefinitions(IEnumerable<int> ids, IEnumerable<ICustomFieldEditorVM> editors)
        {
            foreach (int id in ids.ToList())
            {
                // The database editor instance itself is added, which works because
                // GetCustomFieldsFromDb returns a materialized list of editors.
                IdleEditors.Add(editors.Single(x => x.Id == id));
            }
        }

        private void UpdateExisting(IEnumerable<ICustomFieldEditorVM> localContent, IEnumerable<ICustomFieldEditorVM> dbContent)
        {
            foreach (var localEditor in localContent)
            {
                // SingleOrDefault throws on duplicate database Ids; editors with no database match
                // are left unchanged.
                ICustomFieldEditorVM dbEditor = dbContent.SingleOrDefault(x => x.Id == localEditor.Id);
                if (dbEditor != null)
                {
                    localEditor.TextB.Value = dbEditor.TextB.Value;
                    localEditor.ComboBoxItems = dbEditor.ComboBoxItems;
                    localEditor.Type = dbEditor.Type;
                }
            }
        }

        #endregion

        #region Helper Methods

        private IEnumerable<ICustomFieldEditorVM> GetCustomFieldsFromDb()
        {
            // The context is disposed when the method returns, so all work that needs it happens
            // inside this block.
            using (var context = container.Resolve<global::Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                return context
                    .CustomFieldDefinitions
                    .Where(x => x.ValidForClients)
                    .ToList()
                    .Select(definition =>
                    {
                        var editor = this.container.Resolve<ICustomFieldEditorVM>();
                        editor.Id = definition.Id;
                        // Pointing Parent at UsedEditors lets an editor's SetIdle remove it from
                        // the used list, which the change handler turns into a move back to idle.
                        editor.Parent = UsedEditors;
                        editor.ComboBoxItems = definition.Values.Select(x => x.Value).ToList();
                        // The foreign key's number is cast directly and read as the enum value.
                        editor.Type = (global::Cyvevia.Bureau.Data.Enums.CustomFieldTypeEnum)definition.CustomFieldTypeFk;
                        editor.TextB.Value = definition.Name;
                        return editor;
                    })
                    .ToList();
            }
        }

        /// <summary>
        /// Keeps the lists disjoint: editors added to UsedEditors leave IdleEditors, and editors
        /// removed from it return there after Reset.
        /// </summary>
        void UsedEditorCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                e.NewItems
                    .Cast<IEditorVM>()
                    .ToList()
                    .ForEach(x =>
                                 {
                                     if (!IdleEditors.Contains(x))
                                     {
                                         return;
                                     }

                                     IdleEditors.Remove(x);
                                 });
            }

            if (e.OldItems != null)
            {
                e.OldItems
                    .Cast<IEditorVM>()
                    .ToList()
                    .ForEach(x =>
                                 {
                                     if (IdleEditors.Contains(x))
                                     {
                                         return;
                                     }

                                     // Reset clears the editor's checked state and new value
                                     // before it becomes idle again.
                                     x.Reset();
                                     IdleEditors.Add(x);
                                 });
            }
        }

        #endregion
    }
}
