using System;
using System.Configuration;

namespace TaldeRel.Service
{
    /// <summary>
    /// The program's .config file, read from the file itself. Under Mono the SOAP client
    /// (System.Web.Services) swaps ConfigurationManager over to the web configuration, after
    /// which its ConnectionStrings and AppSettings no longer hold the program's entries.
    /// </summary>
    public static class ProgramConfig
    {
        public static Configuration Read()
        {
            var map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }
    }
}
