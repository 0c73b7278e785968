// Stand-in for the toolset: its main window, which loads the plug-ins named on the command line, lists
// the creature blueprints and trigger instances to edit, and prints them all when it closes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset.Plugins;
using OEIShared.IO;

namespace NWN2Toolset.NWN2.Views
{
    /// <summary>The blueprint list; Selection is what the user has selected in it.</summary>
    public class NWN2BlueprintView : ListBox
    {
        public IList Selection => SelectedItems;
    }

    /// <summary>The area's instance list; SelectedInstances is what the user has selected in it.</summary>
    public class NWN2AreaViewer : ListBox
    {
        public IList SelectedInstances => SelectedItems;
    }
}

namespace NWN2Toolset
{
    public class NWN2ToolsetMainForm : Form, INWN2PluginHost
    {
        public static NWN2ToolsetMainForm App { get; private set; }

        public NWN2BlueprintView BlueprintView { get; } = new NWN2BlueprintView { Dock = DockStyle.Left, Width = 300, SelectionMode = SelectionMode.MultiExtended };
        public NWN2GameModule Module { get; } = new NWN2GameModule();

        private readonly ToolStripMenuItem pluginsMenu = new ToolStripMenuItem("Plugins");
        private readonly NWN2AreaViewer areaViewer = new NWN2AreaViewer { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended };
        private readonly List<INWN2Plugin> plugins = new List<INWN2Plugin>();

        /// <summary>
        /// Arguments: plug-in assembly paths, --module DIR, --campaign DIR (without it no campaign is open),
        /// --creature TAG and --trigger TAG.
        /// </summary>
        public NWN2ToolsetMainForm(string[] args)
        {
            App = this;
            NWN2CampaignManager.Instance.ActiveCampaign = null;
            Text = "Toolset (stand-in)";
            Width = 640;
            Height = 400;
            var menu = new MenuStrip();
            menu.Items.Add(pluginsMenu);
            Controls.Add(areaViewer);
            Controls.Add(BlueprintView);
            Controls.Add(menu);
            MainMenuStrip = menu;

            var pluginPaths = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--module": Module.Repository = new DirectoryResourceRepository(args[++i]); break;
                    case "--campaign": NWN2CampaignManager.Instance.ActiveCampaign = new NWN2Campaign { Repository = new DirectoryResourceRepository(args[++i]) }; break;
                    case "--creature": BlueprintView.Items.Add(new NWN2CreatureBlueprint { Tag = args[++i] }); break;
                    case "--trigger": areaViewer.Items.Add(new NWN2TriggerInstance { Tag = args[++i] }); break;
                    // Plug-ins are loaded from paths given as arguments here, whereas the toolset
                    // itself loads them from its Plugins folder.
                    default: pluginPaths.Add(args[i]); break;
                }
            }
            foreach (string path in pluginPaths)
            {
                foreach (Type type in Assembly.LoadFrom(Path.GetFullPath(path)).GetTypes())
                {
                    if (typeof(INWN2Plugin).IsAssignableFrom(type) && !type.IsAbstract)
                        plugins.Add((INWN2Plugin)Activator.CreateInstance(type));
                }
            }
            foreach (INWN2Plugin plugin in plugins)
                plugin.Load(this);
            foreach (INWN2Plugin plugin in plugins)
                plugin.Startup(this);
        }

        public NWN2AreaViewer GetActiveViewer()
        {
            return areaViewer;
        }

        public TD.SandBar.MenuButtonItem GetMenuForPlugin(INWN2Plugin plugin)
        {
            var item = new TD.SandBar.MenuButtonItem(plugin.MenuName);
            pluginsMenu.DropDownItems.Add(item);
            return item;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (INWN2Plugin plugin in plugins)
                plugin.Shutdown(this);
            foreach (INWN2Plugin plugin in plugins)
                plugin.Unload(this);
            base.OnFormClosed(e);
            // Writing every blueprint and trigger to standard output when the window closes is a
            // step of this stub only; the toolset's main window prints nothing there.
            Console.Out.Write(Describe());
        }

        /// <summary>Every blueprint and trigger with its variables, conversation and scripts, as the property grid shows them.</summary>
        private string Describe()
        {
            var text = new System.Text.StringBuilder();
            foreach (NWN2CreatureBlueprint creature in BlueprintView.Items)
            {
                text.AppendLine("Creature blueprint " + creature.Tag);
                text.AppendLine("  Conversation: " + creature.Conversation);
                text.AppendLine("  OnPerception: " + creature.OnPerception);
                text.AppendLine("  OnHeartbeat: " + creature.OnHeartbeat);
                text.AppendLine("  OnDeath: " + creature.OnDeath);
                text.AppendLine("  OnEndCombatRound: " + creature.OnEndCombatRound);
                DescribeVariables(text, creature.Variables);
            }
            foreach (NWN2TriggerInstance trigger in areaViewer.Items)
            {
                text.AppendLine("Trigger instance " + trigger.Tag);
                text.AppendLine("  OnEnter: " + trigger.OnEnter);
                DescribeVariables(text, trigger.Variables);
            }
            return text.ToString();
        }

        private static void DescribeVariables(System.Text.StringBuilder text, List<NWN2ScriptVariable> variables)
        {
            foreach (NWN2ScriptVariable variable in variables)
                text.AppendLine("  Variable " + variable.Name + " (" + variable.VariableType + ") = " + variable.Value);
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new NWN2ToolsetMainForm(args));
        }
    }
}
