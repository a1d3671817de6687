using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    /// <summary>Activities of the administrators, changed in the facade's own context.</summary>
    public interface IActivityDataFacade
    {
        /// <summary>Removes the activity from the database at once.</summary>
        void DeleteActivity(Activity activity);
    }
}
