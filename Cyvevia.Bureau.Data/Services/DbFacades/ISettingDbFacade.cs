using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    /// <summary>
    /// Reads and writes the Settings table. A null context means the facade uses a context of its
    /// own for the call.
    /// </summary>
    public interface ISettingDbFacade
    {
        /// <summary>The setting's value, or null when the key is not set.</summary>
        string Get(IBureauDbContext context, string key);

        /// <summary>The setting's value, or defaultValue when the key is not set.</summary>
        string SafeGet(IBureauDbContext context, string key, string defaultValue);

        /// <summary>Stores the value under the key, adding the row when missing, and saves.</summary>
        void Set(IBureauDbContext context, string key, string value);
    }
}
