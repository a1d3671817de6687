/*
 * Turns a choice of scope into a list of client view models. Do checks that the change type is a
 * defined enum value, then takes ids from one of three sources: every administrator in the
 * database, every row listed in the grid, or only the selected rows. The factory fills a new list
 * while a wait cursor is shown. Ids are read from the "Id" column of DataRowView rows.
 */
using System.Collections.Generic;
using System.Linq;
using Unity;
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using Cyvevia.Bureau.Base.Services;
using DevExpress.Xpf.Grid;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Enums;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Services;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks.Impl
{
    internal class GetAdminsToChangeTask : IGetAdminsToChangeTask
    {
        readonly ISelectedClientVMFactory factory;

        public GetAdminsToChangeTask(IUnityContainer container)
        {
            factory = container.Resolve<ISelectedClientVMFactory>();
        }

        public List<ISelectedClientVM> Do(NjTableViewBase view, GroupChangeType type)
        {
            // An undefined type returns null, while a defined one returns a list that may be
            // empty, so callers must handle both.
            if (!EnumUtil.IsDefined<GroupChangeType>(type)) return null;

            var clientVMs = new List<ISelectedClientVM>();
            switch (type)
            {
                case GroupChangeType.All:
                    WaitCursor.Use(() => factory.GetAllIdsInDatabase(clientVMs), null);
                    break;

                case GroupChangeType.CurrentListContent:
                    WaitCursor.Use(() => factory.Parse(clientVMs, GetIdForAllInList(view.Grid)), null);
                    break;

                case GroupChangeType.Selected:
                    WaitCursor.Use(() => factory.Parse(clientVMs, GetIdForSelected(view)), null);
                    break;
            }

            return clientVMs;
        }

        static IEnumerable<int> GetIdForSelected(NjTableViewBase view)
        {
            // Cast and the (int) unboxing throw if a selected item is not a DataRowView or its Id
            // is not an int; ToList takes a snapshot before the factory queries.
            return view.DataControl.SelectedItems.Cast<System.Data.DataRowView>().Select(x => (int)x["Id"]).ToList();
        }

        static IEnumerable<int> GetIdForAllInList(GridControl grid)
        {
            // Expanding all groups gives rows inside collapsed groups a visible index so they are
            // counted; the grid stays expanded afterwards.
            grid.ExpandAllGroups();
            var rowCount = grid.VisibleRowCount;
            // The set drops duplicate ids, so a row listed twice yields one client.
            var ids = new HashSet<int>();

            for (var i = 0; i < rowCount; i++)
            {
                var rowHandle = grid.GetRowHandleByVisibleIndex(i);
                var row = grid.GetRow(rowHandle);
                var rowView = (System.Data.DataRowView)row;
                var id = rowView["Id"];
                // Going through ToString and int.Parse accepts other numeric types, e.g. a long 42
                // becomes "42" and then 42.
                if (id != null) ids.Add(int.Parse(id.ToString()));
            }
            
            return ids;
        }
    }
}
