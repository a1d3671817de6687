using Cyvevia.Bureau.Data.Enums;
using DevExpress.Xpf.Grid;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks
{
    /// <summary>Stores and restores a user's layout (column order and visibility) of a communication grid.</summary>
    public interface ISaveCommunicationGridStateTask
    {
        void RestoreGridStateFromDb(int userId, GridControl grid, ListViewTypeEnum listType);

        void SaveGridStateToDb(int userId, GridControl grid, ListViewTypeEnum listType);
    }
}
