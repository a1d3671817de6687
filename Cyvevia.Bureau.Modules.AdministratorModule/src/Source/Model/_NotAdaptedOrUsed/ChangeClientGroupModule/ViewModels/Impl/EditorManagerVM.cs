/*
 * Manages which editors take part in a group update. The used and idle editor lists come from the
 * synchronize-fields task, and the idle list is shown through a view sorted by each editor's text.
 * The commands add the picked editor to the used list, empty that list, or set every used editor's
 * checkbox, all behind a wait cursor. Refresh lets the task rebuild its lists and then refreshes
 * the idle view.
 */
using System.Linq;
using System.Windows.Input;
using System.Windows.Data;
using System.ComponentModel;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Editors;


namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels.Impl
{
    class EditorManagerVM: IEditorManagerVM
    {
        private readonly ISynchronizeFieldsTask synchronizeFieldsTask;

        public EditorManagerVM(ISetupConfigurator configurator)
        {
            synchronizeFieldsTask = configurator.Resolve<ISynchronizeFieldsTask>();

            // An editor can be added only after one has been picked.
            AddEditorCommand = configurator.CreateWaitCursorCommand(AddEditor, () => EditorToAddB.Value != null);
            RefreshCommand = configurator.CreateWaitCursorCommand(Refresh);
            MakeAllIdleCommand = configurator.CreateWaitCursorCommand(MakeAllIdle);
            DeselectAllCommand = configurator.CreateWaitCursorCommand(DeselectAll);
            SelectAllCommand = configurator.CreateWaitCursorCommand(SelectAll);

            UsedEditorsB = configurator.CreateCollection(synchronizeFieldsTask.UsedEditors);
            EditorToAddB = configurator.Create<IEditorVM>();

            IdleEditorsViewSource = new CollectionViewSource {Source = synchronizeFieldsTask.IdleEditors};
            // Sorts by the property path TextB.Value, so idle editors appear alphabetically by
            // their displayed text.
            IdleEditorsViewSource.SortDescriptions.Add(new SortDescription("TextB.Value", ListSortDirection.Ascending));
        }


        public CollectionViewSource IdleEditorsViewSource { get; private set; }
        public IBoundProperty<IEditorVM> EditorToAddB { get; private set; }
        public ICommand AddEditorCommand { get; private set; }
        public ICommand RefreshCommand { get; private set; }
        public ICommand MakeAllIdleCommand { get; private set; }
        public ICommand DeselectAllCommand { get; private set; }
        public ICommand SelectAllCommand { get; private set; }
        public IBoundCollection<IEditorVM> UsedEditorsB { get; private set; }


        public void Refresh()
        {
            synchronizeFieldsTask.Refresh();
            // The view is refreshed after the task so that the sort applies to the rebuilt idle
            // list.
            IdleEditorsViewSource.View.Refresh();
        }


        private void SelectAll()
        {
            UsedEditorsB.Value.ToList().ForEach(x => x.IsCheckedB.Value = true);
        }


        private void DeselectAll()
        {
            UsedEditorsB.Value.ToList().ForEach(x => x.IsCheckedB.Value = false);
        }

        private void MakeAllIdle()
        {
            // Removes items while iterating a copy, because removing from UsedEditorsB.Value while
            // enumerating it directly would throw.
            UsedEditorsB.Value.ToList().ForEach(x => {UsedEditorsB.Value.Remove(x);});
        }


        private void AddEditor()
        {
            // Inserts at position 0, so the newly added editor appears at the top of the used
            // list.
            UsedEditorsB.Value.Insert(0, EditorToAddB.Value);
        }
    }
}
