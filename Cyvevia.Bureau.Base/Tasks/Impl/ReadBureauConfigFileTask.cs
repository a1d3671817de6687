using System.IO;
using System.Linq;
using System.Xml.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Tasks.Registry;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    /// <summary>
    /// The configuration file is an application configuration file
    /// (&lt;configuration&gt;&lt;appSettings&gt;&lt;add key="Url" value="..."/&gt;), its path held in the
    /// registry value ConfigFile.
    /// </summary>
    public class ReadBureauConfigFileTask : IReadBureauConfigFileTask
    {
        /// <summary>Registry value holding the path of the bureau configuration file.</summary>
        public const string ConfigFileValue = "ConfigFile";

        /// <summary>Setting of the configuration file holding the bureau's address.</summary>
        public const string UrlSetting = "Url";

        public void Do(IReadWkRegisterKeysAndValuesTask readWkRegisterKeysAndValuesTask,
                       IGetConnectionStringFromRegistryTask getConnectionStringFromRegistryTask,
                       out string url)
        {
            url = null;

            var connectionString = getConnectionStringFromRegistryTask.Do(readWkRegisterKeysAndValuesTask);
            if (connectionString != null)
            {
                BureauDbContext.ConnectionString = connectionString;
            }

            string configFile;
            if (!readWkRegisterKeysAndValuesTask.Do().TryGetValue(ConfigFileValue, out configFile)
                || string.IsNullOrWhiteSpace(configFile) || !File.Exists(configFile))
            {
                return;
            }

            var setting = XDocument.Load(configFile).Descendants("appSettings").Elements("add")
                                   .FirstOrDefault(x => (string)x.Attribute("key") == UrlSetting);
            url = setting == null ? null : (string)setting.Attribute("value");
        }
    }
}
