/*
 * Decides what happens to unsaved changes in the grid's current detail view model when the user
 * navigates away. Do returns false at once when there is no view model, it has no changes, or it
 * is already one of the list's tab items. Otherwise it asks the user through the save-prompt task
 * with yes, no and cancel callbacks. Those callbacks write the shared local result, and may also
 * cancel the routed event or dispose the view model, so Do returns whatever they left in result.
 */
using DevExpress.Xpf.Core;
using Unity;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModel;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels;
using System;
using System.Linq;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks.Impl
{

    class PreventNavigatingFromDirtyRowTask : IPreventNavigatingFromDirtyRowTask
    {
 
        private readonly IAskIfUserWantsToSaveTask askIfUserWantsToSaveTask;

        public PreventNavigatingFromDirtyRowTask(IUnityContainer container)
        {
            this.askIfUserWantsToSaveTask = container.Resolve<IAskIfUserWantsToSaveTask>();
        }

        public bool Do(IAdminListUpperTabAdminDetailsVM currentDetailVM, CancelRoutedEventArgs e)
        {
            if (currentDetailVM == null)
                return false;

            if (!currentDetailVM.HasChanges)
                return false;

            // A view model already in TabItems keeps its edits in its own tab, so only a view
            // model outside the tab list is prompted for here.
            if (currentDetailVM.ListVM.TabItems.Contains(currentDetailVM))
                return false;

            bool result = false;
            // Cancel stops the navigation through the routed event's Cancel flag and leaves the
            // view model with its changes intact.
            Action onCancel = () => {e.Cancel = true;
                result = false;};

            // Discarding the changes means disposing the view model; ShowPreviewTask later treats
            // a disposed tab item as unusable and resolves a new one.
            Action onNo = () =>{currentDetailVM.Dispose();
                result = false;};

            Action onYes = () =>
            {
                // When the subject cannot be saved, the user gets a second question instead,
                // reusing onNo and onCancel, and result stays false.
                if (!currentDetailVM.CanSave())
                {
                    askIfUserWantsToSaveTask.InvalidSubjectAskIfClose("", onNo, onCancel, currentDetailVM.Subject.PersonFullName);
                }
                else
                {
                    currentDetailVM.Save();
                    // Only this path sets true, so Do reports true only after a save was
                    // performed.
                    result = true;
                }
            };

            askIfUserWantsToSaveTask.Do(currentDetailVM.Subject.AdministratorFullName, onYes, onNo, onCancel, currentDetailVM.Subject.IsValid(), currentDetailVM.Subject.PersonFullName);

            return result;
        }
    }
}
