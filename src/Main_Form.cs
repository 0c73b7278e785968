using System;
using System.Diagnostics;
using System.Security.Policy;
using System.Windows.Forms;
using NWN2Toolset.Plugins;
using OEIShared.Utils;
using OEIShared.IO;
using NWN2Toolset.NWN2.Views;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data;
using NWN2Toolset.NWN2.Data.Instances;
using NWN2Toolset.NWN2.Data.Blueprints;
using MySql.Data.MySqlClient;

namespace Legends_Banter_Plugin
{
    public partial class Main_Form : Form
    {
        /// <summary>
        /// Each menu handler below creates a new dialog instance per click, and disposes it once it
        /// closes.
        /// </summary>
        public Main_Form()
        {
            InitializeComponent();

        } // End of main form constructor

        private void menuBanter_Click(object sender, EventArgs e)
        {
            Banter farhold_banter = new Banter();
            // ShowDialog is modal: this window's menus stay blocked until the banter dialog
            // closes, so no second dialog can be opened from here meanwhile.
            farhold_banter.ShowDialog();
            farhold_banter.Dispose();

        } // End of menuBanter_Click

        private void buttonQuit_Click(object sender, EventArgs e)
        {
            // The Quit button and the Quit menu item close the window the same way; keep the two
            // handlers in step.
            this.Hide();
            Close();

        } // End of buttonQuit_Click

        private void menuQuit_Click(object sender, EventArgs e)
        {
            this.Hide();
            Close();

        } // End of MenuQuit_Click

        private void menuConfigure_Click(object sender, EventArgs e)
        {
            Configuration leg_banter_config = new Configuration();
            leg_banter_config.ShowDialog();
            leg_banter_config.Dispose();

        } // End of menuConfigure_Click

        private void menuEditCreatureBlueprint_Click(object sender, EventArgs e)
        {
            Edit_Creature edit_creature = new Edit_Creature();
            edit_creature.ShowDialog();
            edit_creature.Dispose();

        } // End of menuEditCreatureBlueprint_Click

        private void menuHelpOnlineManual_Click(object sender, EventArgs e)
        {
            Process.Start("www.banter-manuals.example/manuals/leg_banter_manual.pdf");

        } // End of menuHelpOnlineManual_Click

        private void menuHelpAbout_Click(object sender, EventArgs e)
        {
            About leg_banter_about = new About();
            leg_banter_about.ShowDialog();
            leg_banter_about.Dispose();

        } // End of menuHelpAbout_Click

        private void Main_Form_Load(object sender, EventArgs e)
        {

            // Replaces the fixed title set in the designer, so the name and version shown come
            // from PluginInfo rather than from the form layout.
            this.Text = leg_common.PluginInfo.GetPluginName() + " " + leg_common.PluginInfo.GetPluginVersionMajMin();

        } // End of Main_Form_Load

        private void conversationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Conversations conversations = new Conversations();
            conversations.ShowDialog();
            conversations.Dispose();

        } // End of conversationsToolStripMenuItem_Click

        private void triggerInstanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Conversation_Trigger conversation_trigger = new Conversation_Trigger();
            conversation_trigger.ShowDialog();
            conversation_trigger.Dispose();

        } // End of triggerInstanceToolStripMenuItem_Click
    } // End of Main_Form Class
} // End of Legends_Banter_Plugin namespace
