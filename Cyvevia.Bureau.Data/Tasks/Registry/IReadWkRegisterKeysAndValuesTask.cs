using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Tasks.Registry
{
    /// <summary>
    /// Reads the values that the bureau's installation keeps in the registry.
    /// </summary>
    public interface IReadWkRegisterKeysAndValuesTask
    {
        /// <summary>
        /// Every value of the bureau's key (name to value, names in any case): the machine's
        /// values, overridden by the current user's. Empty when neither key exists.
        /// </summary>
        IDictionary<string, string> Do();
    }
}
