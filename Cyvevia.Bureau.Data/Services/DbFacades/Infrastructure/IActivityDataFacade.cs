using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    /// <summary>Activities of the administrators, changed in the facade's own context.</summary>
    public interface IActivityDataFacade
    {
        /// <summary>Removes the activity from the database at once.</summary>
        void DeleteActivity(Activity activity);

        /// <summary>
        /// Makes the activity's administrator links match its AdminIds in the facade's context: links
        /// of removed administrators are deleted, new ones are added (viewed now for adminId).
        /// </summary>
        void UpdateActivityAdministratorsCollection(Activity activity, int adminId);
    }
}
