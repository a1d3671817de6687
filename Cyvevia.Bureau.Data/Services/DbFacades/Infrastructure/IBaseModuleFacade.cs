namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    /// <summary>
    /// A module's data facade: it keeps one context for the module's work and saves it on request.
    /// </summary>
    public interface IBaseModuleFacade
    {
        void Save();
    }
}
