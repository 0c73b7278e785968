using NWN2Toolset.Plugins;

namespace Legends_Banter_Plugin
{
    /// <summary>
    /// The class the toolset loads: it puts the plug-in's item on the toolset's menu, and that item
    /// opens the main window.
    /// </summary>
    public class Banter_Plugin : INWN2Plugin
    {
        public string MenuName => leg_common.PluginInfo.GetPluginName();

        public void Load(INWN2PluginHost cHost) { }

        public void Startup(INWN2PluginHost cHost)
        {
            cHost.GetMenuForPlugin(this).Activate += (sender, e) => new Main_Form().Show();
        }

        public void Shutdown(INWN2PluginHost cHost) { }

        public void Unload(INWN2PluginHost cHost) { }
    } // End of Banter_Plugin class
} // End of Legends_Banter_Plugin namespace
