/*
 * Defines the details view model of the administrator list's upper tab. It links back to its grid
 * through ListVM and can show a person by id, show a new one or one from a subject id, delete the
 * current one, and open as a tab.
 */
using Cyvevia.Bureau.Base.Services.GridListsForSubjects;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Data.Entities;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels
{
    public interface IAdminListUpperTabAdminDetailsVM : IUpperTabDetailsVM
    {
        IAdminListUpperTabGridVM ListVM { get; set; }

        void ShowPersonById(int id);
        void ShowNew();
        void ShowNewFromSubjectId(int id);
        void DeleteCurrent();
        void OpenAsTab();
    }
}
