using Cyvevia.Bureau.Data.Tasks.Registry;

namespace Cyvevia.Bureau.Base.Tasks
{
    /// <summary>
    /// Reads the bureau's configuration: the database connection from the registry, and the
    /// bureau configuration file that the registry names.
    /// </summary>
    public interface IReadBureauConfigFileTask
    {
        /// <summary>
        /// Points the bureau database at the registry's connection string (where the registry
        /// gives one) and reads the bureau's address (its "Url" setting) from the configuration
        /// file; url is null when there is no file or no such setting.
        /// </summary>
        void Do(IReadWkRegisterKeysAndValuesTask readWkRegisterKeysAndValuesTask,
                IGetConnectionStringFromRegistryTask getConnectionStringFromRegistryTask,
                out string url);
    }
}
