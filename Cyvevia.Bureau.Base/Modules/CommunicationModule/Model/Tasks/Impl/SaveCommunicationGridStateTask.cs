using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using DevExpress.Xpf.Grid;
using Unity;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks.Impl
{
    /// <summary>
    /// Keeps the layout as "field:visible" pairs joined by ";" (in column order) in the setting
    /// "CommunicationGridState_{list}_{user}".
    /// </summary>
    public class SaveCommunicationGridStateTask : ISaveCommunicationGridStateTask
    {
        private readonly IUnityContainer container;

        public SaveCommunicationGridStateTask(IUnityContainer container)
        {
            this.container = container;
        }

        public void RestoreGridStateFromDb(int userId, GridControl grid, ListViewTypeEnum listType)
        {
            string state;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                state = container.Resolve<ISettingDbFacade>().Get(context, Key(userId, listType));
            }
            // When nothing is stored, the grid layout is left untouched.
            if (string.IsNullOrEmpty(state)) return;
            var index = 0;
            foreach (var part in state.Split(';'))
            {
                // For example, "Date:1;Title:0" shows Date at index 0 and hides Title at index 1.
                var pair = part.Split(':');
                var column = grid.Columns.FirstOrDefault(x => x.FieldName == pair[0]);
                // Unknown fields use up no index. Columns not named in the state keep their
                // current index.
                if (column == null) continue;
                // A missing flag means visible; only "0" hides the column.
                column.Visible = pair.Length < 2 || pair[1] != "0";
                column.VisibleIndex = index++;
            }
        }

        public void SaveGridStateToDb(int userId, GridControl grid, ListViewTypeEnum listType)
        {
            // The state is written in VisibleIndex order so that the running index in Restore
            // reproduces the same order.
            var state = string.Join(";", grid.Columns.OrderBy(x => x.VisibleIndex).Select(x => x.FieldName + ":" + (x.Visible ? "1" : "0")));
            using (var context = container.Resolve<IBureauDbContext>())
            {
                container.Resolve<ISettingDbFacade>().Set(context, Key(userId, listType), state);
                context.SaveChanges();
            }
        }

        private static string Key(int userId, ListViewTypeEnum listType)
        {
            // For example, user 7 gives "CommunicationGridState_{list type name}_7".
            return "CommunicationGridState_" + listType + "_" + userId;
        }
    }
}
