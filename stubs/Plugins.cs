// Stand-in for the toolset: the plug-in contract and the menu item type, only the members the plug-in uses.
using System;
using System.Windows.Forms;

namespace NWN2Toolset.Plugins
{
    public interface INWN2PluginHost
    {
        TD.SandBar.MenuButtonItem GetMenuForPlugin(INWN2Plugin plugin);
    }

    public interface INWN2Plugin
    {
        string MenuName { get; }
        void Load(INWN2PluginHost host);
        void Startup(INWN2PluginHost host);
        void Shutdown(INWN2PluginHost host);
        void Unload(INWN2PluginHost host);
    }
}

namespace TD.SandBar
{
    /// <summary>A Plugins menu entry; Activate is raised when the user picks it.</summary>
    public class MenuButtonItem : ToolStripMenuItem
    {
        public event EventHandler Activate;

        public MenuButtonItem(string text) : base(text) { }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Activate?.Invoke(this, e);
        }
    }
}
