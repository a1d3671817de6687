/*
 * Reads the bureau key from the local machine hive and then from the current user hive into one
 * dictionary. Because of this order, a user value replaces a machine value of the same name.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Cyvevia.Bureau.Data.Tasks.Registry.Impl
{
    public class ReadWkRegisterKeysAndValuesTask : IReadWkRegisterKeysAndValuesTask
    {
        /// <summary>The bureau's key, under HKEY_LOCAL_MACHINE and HKEY_CURRENT_USER.</summary>
        public const string BureauKey = @"Software\Cyvevia\Bureau";

        public IDictionary<string, string> Do()
        {
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // The hive order matters: indexer assignment in the later pass overwrites entries from
            // the earlier one.
            foreach (var hive in new[] { Microsoft.Win32.Registry.LocalMachine, Microsoft.Win32.Registry.CurrentUser })
            {
                // OpenSubKey opens the key read-only and gives null when it is absent. The using
                // block closes the handle.
                using (var key = hive.OpenSubKey(BureauKey))
                {
                    if (key == null)
                    {
                        continue;
                    }

                    foreach (var name in key.GetValueNames())
                    {
                        // Values of other registry kinds are turned to text by ToString, so a
                        // DWORD of 5 is stored as "5". Null values are skipped.
                        var value = key.GetValue(name);
                        if (value != null)
                        {
                            values[name] = value.ToString();
                        }
                    }
                }
            }

            return values;
        }
    }
}
