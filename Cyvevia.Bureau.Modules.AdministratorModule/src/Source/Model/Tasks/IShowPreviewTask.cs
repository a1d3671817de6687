/*
 * Defines showing a preview within a list grid view model; the admin id is nullable, so callers
 * may pass null.
 */
using Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks
{
    public interface IShowPreviewTask
    {
        void Do(int? adminId, IAdminListUpperTabGridVM listVM);
    }
}
