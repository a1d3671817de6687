using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    /// <summary>
    /// Data of the administrator module (offices, administrators), read and changed in the
    /// facade's own context until Save.
    /// </summary>
    public interface IAdminDataFacade : IBaseModuleFacade
    {
        IEnumerable<Office> GetOffices();

        Office GetOfficeById(int id);

        /// <summary>The headquartered office, or null.</summary>
        Office GetIsHeadquarteredOffice();

        IEnumerable<Person> GetAdministrators();

        IEnumerable<Person> GetActiveAdministrators();

        /// <summary>Every administrator, active or not.</summary>
        IEnumerable<Person> GetAllAdmins();
    }
}
