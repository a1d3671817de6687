namespace Cyvevia.Bureau.Data.Tasks.Registry
{
    /// <summary>
    /// The bureau database's connection string, made from the registry values.
    /// </summary>
    public interface IGetConnectionStringFromRegistryTask
    {
        /// <summary>
        /// The SQL Server connection string for the server and database that the registry names;
        /// null when either is missing.
        /// </summary>
        string Do(IReadWkRegisterKeysAndValuesTask readWkRegisterKeysAndValuesTask);
    }
}
