/*
 * Contract for parameter objects filled from user values and the logged-in administrator's id and
 * signature.
 */
using TimeViewImporter.ViewModels;

namespace TimeViewImporter.Model.Entities
{
    public interface IDataParam
    {
        void FillData(IUserValuesVm userValuesVm, int loggedinAdminId, string loggedInAdminSignature);
    }
}
