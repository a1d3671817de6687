/*
 * Collects installed programs from the App Paths registry keys, first under the current user and
 * then under the machine. Only the first entry found for each program name is kept, compared
 * without regard to case, so a user registration wins over a machine one. Do lists every program.
 * GetPathForWkAppNameFromRegistry looks up a single name, adding ".exe" when it is missing. Both
 * read the executable path through ReadPath, which removes quotes and expands environment
 * variables.
 */
namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks.Impl
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using Microsoft.Win32;

    /// <summary>
    /// Reads the App Paths keys, where installers register each program's executable: the subkey is
    /// named after the executable ("Program.exe") and its default value holds the full path.
    /// </summary>
    public class ReadWkProgramsFromRegistryTask : IReadWkProgramsFromRegistryTask
    {
        /// <summary>
        /// A path relative to each hive root; both hives use the same path.
        /// </summary>
        private const string AppPathsKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths";

        public IEnumerable<RegistryProgram> Do(bool skipLocalMachine, bool skipCurrentUser, bool skipMissingFiles)
        {
            // The order in which hives are added decides precedence: the current user's hive is
            // read first, so its entries win the name check below.
            var hives = new List<RegistryKey>();
            if (!skipCurrentUser)
            {
                hives.Add(Registry.CurrentUser);
            }

            if (!skipLocalMachine)
            {
                hives.Add(Registry.LocalMachine);
            }

            var programs = new List<RegistryProgram>();
            foreach (var hive in hives)
            {
                // When a hive has no App Paths key, OpenSubKey returns null and that hive is
                // skipped.
                using (var appPaths = hive.OpenSubKey(AppPathsKey))
                {
                    if (appPaths == null)
                    {
                        continue;
                    }

                    foreach (var exeName in appPaths.GetSubKeyNames())
                    {
                        // For example, "Word.exe" gives "Word" and "my.tool.exe" gives "my.tool";
                        // only the last extension is removed.
                        var programName = Path.GetFileNameWithoutExtension(exeName);
                        var exePath = ReadPath(appPaths, exeName);
                        // An entry is skipped in any of three cases: it has no usable path,
                        // skipMissingFiles is set and the file is absent, or a program with the
                        // same name (ignoring case) is already listed.
                        if (string.IsNullOrEmpty(exePath)
                            || (skipMissingFiles && !File.Exists(exePath))
                            || programs.Any(x => string.Equals(x.ProgramName, programName, StringComparison.InvariantCultureIgnoreCase)))
                        {
                            continue;
                        }

                        programs.Add(new RegistryProgram { ProgramName = programName, ExePath = exePath });
                    }
                }
            }

            // The list is empty when both hives are skipped or neither has entries.
            return programs;
        }

        public string GetPathForWkAppNameFromRegistry(string appName)
        {
            // Returns null for a null or empty name without reading the registry.
            if (string.IsNullOrEmpty(appName))
            {
                return null;
            }

            // For example, "winword" becomes "winword.exe", while "WINWORD.EXE" is kept as it is.
            var exeName = appName.EndsWith(".exe", StringComparison.InvariantCultureIgnoreCase) ? appName : appName + ".exe";
            foreach (var hive in new[] { Registry.CurrentUser, Registry.LocalMachine })
            {
                using (var appPaths = hive.OpenSubKey(AppPathsKey))
                {
                    // Unlike Do with skipMissingFiles, this lookup does not check that the file
                    // exists.
                    var exePath = appPaths == null ? null : ReadPath(appPaths, exeName);
                    if (!string.IsNullOrEmpty(exePath))
                    {
                        return exePath;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The default value of the program's subkey, without the quotes some installers put around it.
        /// </summary>
        private static string ReadPath(RegistryKey appPaths, string exeName)
        {
            using (var programKey = appPaths.OpenSubKey(exeName))
            {
                // A missing subkey, or a default value that is not a string, gives null.
                var value = programKey == null ? null : programKey.GetValue(string.Empty) as string;
                // Surrounding whitespace is trimmed first and quotes second, so `
                // "%ProgramFiles%\App\app.exe" ` becomes the expanded path without quotes. A value
                // that is empty after trimming comes back as an empty string, which both callers
                // reject.
                return value == null ? null : Environment.ExpandEnvironmentVariables(value.Trim().Trim('"'));
            }
        }
    }
}
