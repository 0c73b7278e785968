using System.IO;

namespace leg_common
{
    /// <summary>
    /// The banter settings, read from leg_banter.ini beside the plug-in assembly.
    /// </summary>
    public class BanterConfig
    {
        /// <summary>
        /// Every query puts this before "_convos" and "_oneliners" to name its table.
        /// </summary>
        public string BanterDBPrefix;

        public BanterConfig()
        {
            BanterDBPrefix = MasterConfig.ReadSettings("leg_banter.ini")["BanterDBPrefix"];
        }

        public void Save()
        {
            File.WriteAllText(MasterConfig.SettingsPath("leg_banter.ini"), "BanterDBPrefix=" + BanterDBPrefix + "\n");
        }
    }
}
