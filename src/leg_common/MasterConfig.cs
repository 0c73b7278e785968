using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace leg_common
{
    /// <summary>
    /// The master settings, read from leg_master.ini beside the plug-in assembly: the MySQL connection
    /// and the AIActive, SpawnActive and CampaignLevel flags.
    /// </summary>
    public class MasterConfig
    {
        public string AIActive;
        public string SpawnActive;
        public string CampaignLevel;
        public string Server;
        public string Port;
        public string Database;
        public string User;
        public string Password;

        public MasterConfig()
        {
            Dictionary<string, string> oSettings = ReadSettings("leg_master.ini");
            AIActive = oSettings["AIActive"];
            SpawnActive = oSettings["SpawnActive"];
            CampaignLevel = oSettings["CampaignLevel"];
            Server = oSettings["Server"];
            Port = oSettings["Port"];
            Database = oSettings["Database"];
            User = oSettings["User"];
            Password = oSettings["Password"];
        }

        /// <summary>
        /// The path of a settings file beside the plug-in assembly.
        /// </summary>
        internal static string SettingsPath(string sFileName)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(MasterConfig).Assembly.Location), sFileName);
        }

        /// <summary>
        /// The Name=Value lines of a settings file beside the plug-in assembly.
        /// </summary>
        internal static Dictionary<string, string> ReadSettings(string sFileName)
        {
            return File.ReadAllLines(SettingsPath(sFileName))
                .Select(sLine => sLine.Split(new[] { '=' }, 2))
                .Where(aPair => aPair.Length == 2)
                .ToDictionary(aPair => aPair[0].Trim(), aPair => aPair[1].Trim());
        }
    }
}
