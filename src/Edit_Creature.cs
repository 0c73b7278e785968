/*
 * A Windows Forms dialog for editing the banter settings stored as variables on a creature
 * blueprint in the NWN2 toolset. On load it takes the first creature blueprint in the toolset's
 * blueprint selection and fills thirteen combo boxes with the distinct banter IDs from the MySQL
 * table `<prefix>_oneliners`. It then shows the blueprint's current event IDs and chance values.
 * Finish writes every field back under the same variable keys, refreshes the creature's scripts,
 * and can point the conversation at the banter dialog resource. The creature picked during load is
 * kept in a field and is the only state Finish relies on.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Campaign;
using NWN2Toolset;
using OEIShared.Utils;
using leg_common;

namespace Legends_Banter_Plugin
{
    /// <summary>
    /// Dialog whose Load handler must run before Finish. Load both picks the blueprint and fills
    /// the fields that Finish writes back.
    /// </summary>
    public class Edit_Creature : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only builds the controls. Reading the selection and the database is left to the Load
        /// event, which InitializeComponent wires up.
        /// </summary>
        public Edit_Creature()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Discards all edits. Nothing has been written to the blueprint before Finish, so closing
        /// is enough to cancel.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.Hide();
            Close();
        }
        /// <summary>
        /// Starts as an empty placeholder blueprint and is replaced in Load by the selected
        /// creature. Finish writes all its variables to whatever object this holds.
        /// </summary>
        NWN2CreatureBlueprint myCreatureBlueprint = new NWN2CreatureBlueprint();
        /// <summary>
        /// Supplies the AIActive and SpawnActive switches used in Load, and the configuration
        /// passed to Scripts.FindResource in Finish.
        /// </summary>
        MasterConfig myMasterConfig = new MasterConfig();
        /// <summary>
        /// Supplies the table-name prefix for the banter ID query.
        /// </summary>
        BanterConfig myConfig = new BanterConfig();
        /// <summary>
        /// Supplies the connection string. A fresh MySqlConnection is built from it on each load.
        /// </summary>
        SQLConnect mysConnect = new SQLConnect();

        /// <summary>
        /// Walks the selection, handles the first item that is exactly a creature blueprint, and
        /// returns. The error message and close at the end run only when no item qualifies. That
        /// includes an empty selection.
        /// </summary>
        private void Edit_Creature_Load(object sender, System.EventArgs e)
        {
            foreach (object item in NWN2ToolsetMainForm.App.BlueprintView.Selection)
            {
                // This compares exact runtime types, so an object of a class derived from
                // NWN2CreatureBlueprint would be skipped.
                if (item.GetType() == typeof(NWN2CreatureBlueprint))
                {
                    var creature = (NWN2CreatureBlueprint)item;
                    if (creature != null)
                    {
                        // The match is against the exact string "TRUE", so "true" or "True" leaves
                        // the AI range controls disabled. The designer disables them by default.
                        if (myMasterConfig.AIActive == "TRUE")
                        {
                            this.labelAIRange.Enabled = true;
                            this.labelAIRangeChance.Enabled = true;
                            this.comboBoxAIRange.Enabled = true;
                            this.textBoxAIRangeChance.Enabled = true;
                        }
                        // With the same exact "TRUE" check, this turns on the despawn, sleep and
                        // wake controls. The death, day and night, perception and combat fields
                        // are always enabled.
                        if (myMasterConfig.SpawnActive == "TRUE")
                        {
                            this.labelDespawn.Enabled = true;
                            this.labelDespawnChance.Enabled = true;
                            this.labelForcedDespawn.Enabled = true;
                            this.comboBoxOnDespawn.Enabled = true;
                            this.comboBoxOnForceDespawn.Enabled = true;
                            this.textBoxDespawnChance.Enabled = true;
                            this.labelOnSleep.Enabled = true;
                            this.labelOnWake.Enabled = true;
                            this.comboBoxOnSleep.Enabled = true;
                            this.comboBoxOnWake.Enabled = true;
                            this.textBoxOnSleepChance.Enabled = true;
                            this.textBoxOnWakeChance.Enabled = true;
                            this.labelOnSleepChance.Enabled = true;
                            this.labelOnWakeChance.Enabled = true;                            
                        }
                        string myCommandText;
                        try
                        {
                            // DISTINCT and ORDER BY give each banter ID once, in sorted order. For
                            // example, rows with IDs B, A, B produce the list A, B in every combo
                            // box.
                            myCommandText = "SELECT DISTINCT `BanterID` FROM `" + myConfig.BanterDBPrefix + "_oneliners` ORDER BY `BanterID`";
                            using (MySqlConnection connection = new MySqlConnection(mysConnect.ConString))
                            using (MySqlCommand command = new MySqlCommand(myCommandText, connection))
                            {
                                // The connection, command and reader are disposed when their using
                                // blocks end, even if reading throws.
                                connection.Open();
                                using (MySqlDataReader dataReader = command.ExecuteReader())
                                {
                                    while (dataReader.Read())
                                    {
                                        // Only the first column of each row is read. The value is
                                        // treated as a string.
                                        string myBanterID = dataReader.GetString(0);
                                        // The same ID list goes into all thirteen event combo
                                        // boxes, including ones that may stay disabled.
                                        this.comboBoxOnConversation.Items.Add(myBanterID);
                                        this.comboBoxOnPerceptionSee.Items.Add(myBanterID);
                                        this.comboBoxOnPerceptionHear.Items.Add(myBanterID);
                                        this.comboBoxOnPerceptionVanish.Items.Add(myBanterID);
                                        this.comboBoxOnDay.Items.Add(myBanterID);
                                        this.comboBoxOnNight.Items.Add(myBanterID);
                                        this.comboBoxAIRange.Items.Add(myBanterID);
                                        this.comboBoxOnDeath.Items.Add(myBanterID);
                                        this.comboBoxOnDespawn.Items.Add(myBanterID);
                                        this.comboBoxOnForceDespawn.Items.Add(myBanterID);
                                        this.comboBoxOnSleep.Items.Add(myBanterID);
                                        this.comboBoxOnWake.Items.Add(myBanterID);
                                        this.comboBoxOnEndOfCombatRound.Items.Add(myBanterID);
                                    }
                                }
                            }
                        }
                        catch (MySqlException ex)
                        {
                            // Only MySqlException is caught. The user sees the server error number
                            // and message, and loading continues with empty lists, so the
                            // blueprint values below are still shown and can be typed over.
                            System.Windows.Forms.MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // Each field's text is loaded from the blueprint variable with the same
                        // key, type and "NPC" argument that Finish uses to write it back. The two
                        // key lists must stay matched pair for pair.
                        this.comboBoxOnConversation.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_ID", "String", "NPC" );
                        this.comboBoxOnPerceptionSee.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnPercep", "String", "NPC");                        
                        this.comboBoxOnPerceptionHear.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnPercepHeard", "String", "NPC");                        
                        this.comboBoxOnPerceptionVanish.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnPercepVanished", "String", "NPC");                        
                        this.comboBoxOnDay.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_Day", "String", "NPC");                        
                        this.comboBoxOnNight.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_Night", "String", "NPC");                        
                        this.comboBoxAIRange.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnAIRange", "String", "NPC");                        
                        this.comboBoxOnDeath.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnDeath", "String", "NPC");                        
                        this.comboBoxOnDespawn.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnDeSpawn", "String", "NPC");                        
                        this.comboBoxOnForceDespawn.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnDeSpawnForced", "String", "NPC");                        
                        this.comboBoxOnSleep.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnSleep", "String", "NPC");                        
                        this.comboBoxOnWake.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnWake", "String", "NPC");                        
                        this.comboBoxOnEndOfCombatRound.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnEndOfCombatRound", "String", "NPC");                        
                        // The chance values are read as "Integer" variables into masked boxes.
                        // Their "000" mask accepts at most three digits, so 0 to 999.
                        this.textBoxPerceptionChance.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnPercepChance", "Integer", "NPC");                        
                        this.textBoxTimeDayChance.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_DayChance", "Integer", "NPC");                        
                        this.textBoxTimeNightChance.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_NightChance", "Integer", "NPC");                        
                        this.textBoxDeathChance.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnDeathChance", "Integer", "NPC");                        
                        this.textBoxAIRangeChance.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_AIRangeChance", "Integer", "NPC");                        
                        this.textBoxDespawnChance.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnDeSpawnChance", "Integer", "NPC");                        
                        this.textBoxOnSleepChance.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnSleepChance", "Integer", "NPC");                        
                        this.textBoxOnWakeChance.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnWakeChance", "Integer", "NPC");                        
                        this.textBoxEndOfCombatRoundChance.Text = BlueprintVars.GetBluePrintVariable(creature, "LEG_BANTER_OnEndOfCombatRoundChance", "Integer", "NPC");

                        // The blueprint is stored only after every field is filled. The return
                        // then skips the "no creature" error below.
                        myCreatureBlueprint = creature;
                        return;
                    }
                }
            }
            // This is reached only when no selected item is a creature blueprint. The form closes
            // without touching any blueprint.
            System.Windows.Forms.MessageBox.Show("You must select a Creature Blueprint first.", "No Creature", MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.Hide();
            Close();
        }

        /// <summary>
        /// Writes thirteen string variables and nine integer variables back to the blueprint kept
        /// by Load. Disabled fields are written too, so values loaded into them are written back
        /// unchanged.
        /// </summary>
        private void buttonFinish_Click(object sender, System.EventArgs e)
        {
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_ID", "String", this.comboBoxOnConversation.Text, "NPC" );
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnPercep", "String", this.comboBoxOnPerceptionSee.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnPercepHeard", "String", this.comboBoxOnPerceptionHear.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnPercepVanished", "String", this.comboBoxOnPerceptionVanish.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_Day", "String", this.comboBoxOnDay.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_Night", "String", this.comboBoxOnNight.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnAIRange", "String", this.comboBoxAIRange.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnDeath", "String", this.comboBoxOnDeath.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnDeSpawn", "String", this.comboBoxOnDespawn.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnDeSpawnForced", "String", this.comboBoxOnForceDespawn.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnSleep", "String", this.comboBoxOnSleep.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnWake", "String", this.comboBoxOnWake.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnEndOfCombatRound", "String", this.comboBoxOnEndOfCombatRound.Text, "NPC");
            // Each chance is passed on as the masked box's text and labeled "Integer". No number
            // check is made here.
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnPercepChance", "Integer", this.textBoxPerceptionChance.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_DayChance", "Integer", this.textBoxTimeDayChance.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_NightChance", "Integer", this.textBoxTimeNightChance.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnDeathChance", "Integer", this.textBoxDeathChance.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_AIRangeChance", "Integer", this.textBoxAIRangeChance.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnDeSpawnChance", "Integer", this.textBoxDespawnChance.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnSleepChance", "Integer", this.textBoxOnSleepChance.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnWakeChance", "Integer", this.textBoxOnWakeChance.Text, "NPC");
            BlueprintVars.UpdateBluePrintVariable(myCreatureBlueprint, "LEG_BANTER_OnEndOfCombatRoundChance", "Integer", this.textBoxEndOfCombatRoundChance.Text, "NPC");
            // Called only after all twenty-two variables have been written to the blueprint.
            Scripts.UpdateCreatureScripts(myCreatureBlueprint);
            // The conversation is changed only when a list entry is selected in the On
            // Conversation box. Typed text that is not one of the list entries leaves
            // SelectedIndex at -1 and skips this block.
            if (this.comboBoxOnConversation.SelectedIndex != -1)
            {
                // The resource type is looked up by the "dlg" extension rather than given as a
                // number.
                // The active campaign's repository is searched first, and only when CampaignLevel
                // is exactly "TRUE" and a campaign is open. The module repository is the fallback
                // when nothing is found there. The banter scripts are looked up the same way.
                OEIShared.IO.IResourceEntry myReferenceEntity = Scripts.FindResource("leg_banter_speak", "dlg", myMasterConfig);
                // When neither repository holds the resource, the creature keeps its conversation.
                if (myReferenceEntity != null)
                    myCreatureBlueprint.Conversation = myReferenceEntity;
            }
            // The form closes after saving, and Finish shows no confirmation.
            this.Hide();
            Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose. The base class is
            // disposed in every case.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the layout of six group boxes inside "Banter Events", then the Cancel and Finish
        /// buttons. It wires Load and the two Click handlers. The AI range, sleep, wake and despawn
        /// controls start disabled here, and Load enables them from the configuration.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxEndOfCombatRoundChance = new System.Windows.Forms.MaskedTextBox();
            this.comboBoxOnEndOfCombatRound = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelOnWake = new System.Windows.Forms.Label();
            this.comboBoxOnWake = new System.Windows.Forms.ComboBox();
            this.textBoxOnWakeChance = new System.Windows.Forms.MaskedTextBox();
            this.labelOnWakeChance = new System.Windows.Forms.Label();
            this.labelOnSleep = new System.Windows.Forms.Label();
            this.comboBoxOnSleep = new System.Windows.Forms.ComboBox();
            this.textBoxOnSleepChance = new System.Windows.Forms.MaskedTextBox();
            this.labelOnSleepChance = new System.Windows.Forms.Label();
            this.labelAIRange = new System.Windows.Forms.Label();
            this.comboBoxAIRange = new System.Windows.Forms.ComboBox();
            this.textBoxAIRangeChance = new System.Windows.Forms.MaskedTextBox();
            this.labelAIRangeChance = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxOnDeath = new System.Windows.Forms.ComboBox();
            this.textBoxDeathChance = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.comboBoxOnDespawn = new System.Windows.Forms.ComboBox();
            this.labelDespawn = new System.Windows.Forms.Label();
            this.labelForcedDespawn = new System.Windows.Forms.Label();
            this.comboBoxOnForceDespawn = new System.Windows.Forms.ComboBox();
            this.labelDespawnChance = new System.Windows.Forms.Label();
            this.textBoxDespawnChance = new System.Windows.Forms.MaskedTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxOnNight = new System.Windows.Forms.ComboBox();
            this.textBoxTimeNightChance = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxOnDay = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxTimeDayChance = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxOnConversation = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxPerceptionChance = new System.Windows.Forms.MaskedTextBox();
            this.comboBoxOnPerceptionVanish = new System.Windows.Forms.ComboBox();
            this.comboBoxOnPerceptionHear = new System.Windows.Forms.ComboBox();
            this.comboBoxOnPerceptionSee = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonFinish = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(511, 571);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Banter Events";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.textBoxEndOfCombatRoundChance);
            this.groupBox5.Controls.Add(this.comboBoxOnEndOfCombatRound);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Location = new System.Drawing.Point(16, 502);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(477, 50);
            this.groupBox5.TabIndex = 30;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Combat";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(379, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 29;
            this.label9.Text = "Chance:";
            // 
            // textBoxEndOfCombatRoundChance
            // 
            this.textBoxEndOfCombatRoundChance.Location = new System.Drawing.Point(432, 19);
            this.textBoxEndOfCombatRoundChance.Mask = "000";
            this.textBoxEndOfCombatRoundChance.Name = "textBoxEndOfCombatRoundChance";
            this.textBoxEndOfCombatRoundChance.Size = new System.Drawing.Size(29, 20);
            this.textBoxEndOfCombatRoundChance.TabIndex = 28;
            // 
            // comboBoxOnEndOfCombatRound
            // 
            this.comboBoxOnEndOfCombatRound.FormattingEnabled = true;
            this.comboBoxOnEndOfCombatRound.Location = new System.Drawing.Point(145, 19);
            this.comboBoxOnEndOfCombatRound.Name = "comboBoxOnEndOfCombatRound";
            this.comboBoxOnEndOfCombatRound.Size = new System.Drawing.Size(219, 21);
            this.comboBoxOnEndOfCombatRound.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "End of Combat Round:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelOnWake);
            this.groupBox6.Controls.Add(this.comboBoxOnWake);
            this.groupBox6.Controls.Add(this.textBoxOnWakeChance);
            this.groupBox6.Controls.Add(this.labelOnWakeChance);
            this.groupBox6.Controls.Add(this.labelOnSleep);
            this.groupBox6.Controls.Add(this.comboBoxOnSleep);
            this.groupBox6.Controls.Add(this.textBoxOnSleepChance);
            this.groupBox6.Controls.Add(this.labelOnSleepChance);
            this.groupBox6.Controls.Add(this.labelAIRange);
            this.groupBox6.Controls.Add(this.comboBoxAIRange);
            this.groupBox6.Controls.Add(this.textBoxAIRangeChance);
            this.groupBox6.Controls.Add(this.labelAIRangeChance);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.comboBoxOnDeath);
            this.groupBox6.Controls.Add(this.textBoxDeathChance);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Location = new System.Drawing.Point(16, 279);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(477, 134);
            this.groupBox6.TabIndex = 31;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "AI";
            // 
            // labelOnWake
            // 
            this.labelOnWake.AutoSize = true;
            this.labelOnWake.Enabled = false;
            this.labelOnWake.Location = new System.Drawing.Point(83, 103);
            this.labelOnWake.Name = "labelOnWake";
            this.labelOnWake.Size = new System.Drawing.Size(56, 13);
            this.labelOnWake.TabIndex = 36;
            this.labelOnWake.Text = "On Wake:";
            // 
            // comboBoxOnWake
            // 
            this.comboBoxOnWake.Enabled = false;
            this.comboBoxOnWake.FormattingEnabled = true;
            this.comboBoxOnWake.Location = new System.Drawing.Point(145, 100);
            this.comboBoxOnWake.Name = "comboBoxOnWake";
            this.comboBoxOnWake.Size = new System.Drawing.Size(219, 21);
            this.comboBoxOnWake.TabIndex = 15;
            // 
            // textBoxOnWakeChance
            // 
            this.textBoxOnWakeChance.Enabled = false;
            this.textBoxOnWakeChance.Location = new System.Drawing.Point(432, 100);
            this.textBoxOnWakeChance.Mask = "000";
            this.textBoxOnWakeChance.Name = "textBoxOnWakeChance";
            this.textBoxOnWakeChance.Size = new System.Drawing.Size(29, 20);
            this.textBoxOnWakeChance.TabIndex = 16;
            // 
            // labelOnWakeChance
            // 
            this.labelOnWakeChance.AutoSize = true;
            this.labelOnWakeChance.Enabled = false;
            this.labelOnWakeChance.Location = new System.Drawing.Point(379, 103);
            this.labelOnWakeChance.Name = "labelOnWakeChance";
            this.labelOnWakeChance.Size = new System.Drawing.Size(47, 13);
            this.labelOnWakeChance.TabIndex = 37;
            this.labelOnWakeChance.Text = "Chance:";
            // 
            // labelOnSleep
            // 
            this.labelOnSleep.AutoSize = true;
            this.labelOnSleep.Enabled = false;
            this.labelOnSleep.Location = new System.Drawing.Point(85, 76);
            this.labelOnSleep.Name = "labelOnSleep";
            this.labelOnSleep.Size = new System.Drawing.Size(54, 13);
            this.labelOnSleep.TabIndex = 30;
            this.labelOnSleep.Text = "On Sleep:";
            // 
            // comboBoxOnSleep
            // 
            this.comboBoxOnSleep.Enabled = false;
            this.comboBoxOnSleep.FormattingEnabled = true;
            this.comboBoxOnSleep.Location = new System.Drawing.Point(145, 73);
            this.comboBoxOnSleep.Name = "comboBoxOnSleep";
            this.comboBoxOnSleep.Size = new System.Drawing.Size(219, 21);
            this.comboBoxOnSleep.TabIndex = 13;
            // 
            // textBoxOnSleepChance
            // 
            this.textBoxOnSleepChance.Enabled = false;
            this.textBoxOnSleepChance.Location = new System.Drawing.Point(432, 73);
            this.textBoxOnSleepChance.Mask = "000";
            this.textBoxOnSleepChance.Name = "textBoxOnSleepChance";
            this.textBoxOnSleepChance.Size = new System.Drawing.Size(29, 20);
            this.textBoxOnSleepChance.TabIndex = 14;
            // 
            // labelOnSleepChance
            // 
            this.labelOnSleepChance.AutoSize = true;
            this.labelOnSleepChance.Enabled = false;
            this.labelOnSleepChance.Location = new System.Drawing.Point(379, 76);
            this.labelOnSleepChance.Name = "labelOnSleepChance";
            this.labelOnSleepChance.Size = new System.Drawing.Size(47, 13);
            this.labelOnSleepChance.TabIndex = 35;
            this.labelOnSleepChance.Text = "Chance:";
            // 
            // labelAIRange
            // 
            this.labelAIRange.AutoSize = true;
            this.labelAIRange.Enabled = false;
            this.labelAIRange.Location = new System.Drawing.Point(67, 49);
            this.labelAIRange.Name = "labelAIRange";
            this.labelAIRange.Size = new System.Drawing.Size(72, 13);
            this.labelAIRange.TabIndex = 26;
            this.labelAIRange.Text = "On AI Range:";
            // 
            // comboBoxAIRange
            // 
            this.comboBoxAIRange.Enabled = false;
            this.comboBoxAIRange.FormattingEnabled = true;
            this.comboBoxAIRange.Location = new System.Drawing.Point(145, 46);
            this.comboBoxAIRange.Name = "comboBoxAIRange";
            this.comboBoxAIRange.Size = new System.Drawing.Size(219, 21);
            this.comboBoxAIRange.TabIndex = 11;
            // 
            // textBoxAIRangeChance
            // 
            this.textBoxAIRangeChance.Enabled = false;
            this.textBoxAIRangeChance.Location = new System.Drawing.Point(432, 46);
            this.textBoxAIRangeChance.Mask = "000";
            this.textBoxAIRangeChance.Name = "textBoxAIRangeChance";
            this.textBoxAIRangeChance.Size = new System.Drawing.Size(29, 20);
            this.textBoxAIRangeChance.TabIndex = 12;
            // 
            // labelAIRangeChance
            // 
            this.labelAIRangeChance.AutoSize = true;
            this.labelAIRangeChance.Enabled = false;
            this.labelAIRangeChance.Location = new System.Drawing.Point(379, 49);
            this.labelAIRangeChance.Name = "labelAIRangeChance";
            this.labelAIRangeChance.Size = new System.Drawing.Size(47, 13);
            this.labelAIRangeChance.TabIndex = 29;
            this.labelAIRangeChance.Text = "Chance:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(83, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "On Death:";
            // 
            // comboBoxOnDeath
            // 
            this.comboBoxOnDeath.FormattingEnabled = true;
            this.comboBoxOnDeath.Location = new System.Drawing.Point(145, 19);
            this.comboBoxOnDeath.Name = "comboBoxOnDeath";
            this.comboBoxOnDeath.Size = new System.Drawing.Size(219, 21);
            this.comboBoxOnDeath.TabIndex = 9;
            // 
            // textBoxDeathChance
            // 
            this.textBoxDeathChance.Location = new System.Drawing.Point(432, 19);
            this.textBoxDeathChance.Mask = "000";
            this.textBoxDeathChance.Name = "textBoxDeathChance";
            this.textBoxDeathChance.Size = new System.Drawing.Size(29, 20);
            this.textBoxDeathChance.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(379, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "Chance:";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.comboBoxOnDespawn);
            this.groupBox7.Controls.Add(this.labelDespawn);
            this.groupBox7.Controls.Add(this.labelForcedDespawn);
            this.groupBox7.Controls.Add(this.comboBoxOnForceDespawn);
            this.groupBox7.Controls.Add(this.labelDespawnChance);
            this.groupBox7.Controls.Add(this.textBoxDespawnChance);
            this.groupBox7.Location = new System.Drawing.Point(16, 419);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(477, 77);
            this.groupBox7.TabIndex = 31;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Despawn";
            // 
            // comboBoxOnDespawn
            // 
            this.comboBoxOnDespawn.Enabled = false;
            this.comboBoxOnDespawn.FormattingEnabled = true;
            this.comboBoxOnDespawn.Location = new System.Drawing.Point(145, 19);
            this.comboBoxOnDespawn.Name = "comboBoxOnDespawn";
            this.comboBoxOnDespawn.Size = new System.Drawing.Size(219, 21);
            this.comboBoxOnDespawn.TabIndex = 17;
            // 
            // labelDespawn
            // 
            this.labelDespawn.AutoSize = true;
            this.labelDespawn.Enabled = false;
            this.labelDespawn.Location = new System.Drawing.Point(67, 22);
            this.labelDespawn.Name = "labelDespawn";
            this.labelDespawn.Size = new System.Drawing.Size(72, 13);
            this.labelDespawn.TabIndex = 7;
            this.labelDespawn.Text = "On Despawn:";
            // 
            // labelForcedDespawn
            // 
            this.labelForcedDespawn.AutoSize = true;
            this.labelForcedDespawn.Enabled = false;
            this.labelForcedDespawn.Location = new System.Drawing.Point(31, 48);
            this.labelForcedDespawn.Name = "labelForcedDespawn";
            this.labelForcedDespawn.Size = new System.Drawing.Size(108, 13);
            this.labelForcedDespawn.TabIndex = 8;
            this.labelForcedDespawn.Text = "On Forced Despawn:";
            // 
            // comboBoxOnForceDespawn
            // 
            this.comboBoxOnForceDespawn.Enabled = false;
            this.comboBoxOnForceDespawn.FormattingEnabled = true;
            this.comboBoxOnForceDespawn.Location = new System.Drawing.Point(145, 45);
            this.comboBoxOnForceDespawn.Name = "comboBoxOnForceDespawn";
            this.comboBoxOnForceDespawn.Size = new System.Drawing.Size(219, 21);
            this.comboBoxOnForceDespawn.TabIndex = 18;
            // 
            // labelDespawnChance
            // 
            this.labelDespawnChance.AutoSize = true;
            this.labelDespawnChance.Enabled = false;
            this.labelDespawnChance.Location = new System.Drawing.Point(379, 38);
            this.labelDespawnChance.Name = "labelDespawnChance";
            this.labelDespawnChance.Size = new System.Drawing.Size(47, 13);
            this.labelDespawnChance.TabIndex = 27;
            this.labelDespawnChance.Text = "Chance:";
            // 
            // textBoxDespawnChance
            // 
            this.textBoxDespawnChance.Enabled = false;
            this.textBoxDespawnChance.Location = new System.Drawing.Point(432, 35);
            this.textBoxDespawnChance.Mask = "000";
            this.textBoxDespawnChance.Name = "textBoxDespawnChance";
            this.textBoxDespawnChance.Size = new System.Drawing.Size(29, 20);
            this.textBoxDespawnChance.TabIndex = 19;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.comboBoxOnNight);
            this.groupBox4.Controls.Add(this.textBoxTimeNightChance);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.comboBoxOnDay);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.textBoxTimeDayChance);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Location = new System.Drawing.Point(16, 191);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(477, 82);
            this.groupBox4.TabIndex = 30;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Time Based";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(55, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "On Night Arrival:";
            // 
            // comboBoxOnNight
            // 
            this.comboBoxOnNight.FormattingEnabled = true;
            this.comboBoxOnNight.Location = new System.Drawing.Point(145, 46);
            this.comboBoxOnNight.Name = "comboBoxOnNight";
            this.comboBoxOnNight.Size = new System.Drawing.Size(219, 21);
            this.comboBoxOnNight.TabIndex = 7;
            // 
            // textBoxTimeNightChance
            // 
            this.textBoxTimeNightChance.Location = new System.Drawing.Point(432, 46);
            this.textBoxTimeNightChance.Mask = "000";
            this.textBoxTimeNightChance.Name = "textBoxTimeNightChance";
            this.textBoxTimeNightChance.Size = new System.Drawing.Size(29, 20);
            this.textBoxTimeNightChance.TabIndex = 8;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(379, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 13);
            this.label12.TabIndex = 27;
            this.label12.Text = "Chance:";
            // 
            // comboBoxOnDay
            // 
            this.comboBoxOnDay.FormattingEnabled = true;
            this.comboBoxOnDay.Location = new System.Drawing.Point(145, 19);
            this.comboBoxOnDay.Name = "comboBoxOnDay";
            this.comboBoxOnDay.Size = new System.Drawing.Size(219, 21);
            this.comboBoxOnDay.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(61, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "On Day Arrival:";
            // 
            // textBoxTimeDayChance
            // 
            this.textBoxTimeDayChance.Location = new System.Drawing.Point(432, 19);
            this.textBoxTimeDayChance.Mask = "000";
            this.textBoxTimeDayChance.Name = "textBoxTimeDayChance";
            this.textBoxTimeDayChance.Size = new System.Drawing.Size(29, 20);
            this.textBoxTimeDayChance.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(379, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "Chance:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBoxOnConversation);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(16, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(477, 50);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Standard Conversation";
            // 
            // comboBoxOnConversation
            // 
            this.comboBoxOnConversation.FormattingEnabled = true;
            this.comboBoxOnConversation.Location = new System.Drawing.Point(145, 19);
            this.comboBoxOnConversation.Name = "comboBoxOnConversation";
            this.comboBoxOnConversation.Size = new System.Drawing.Size(219, 21);
            this.comboBoxOnConversation.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "On Conversation:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textBoxPerceptionChance);
            this.groupBox2.Controls.Add(this.comboBoxOnPerceptionVanish);
            this.groupBox2.Controls.Add(this.comboBoxOnPerceptionHear);
            this.groupBox2.Controls.Add(this.comboBoxOnPerceptionSee);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(16, 80);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(477, 105);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Perceptions";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(379, 49);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "Chance:";
            // 
            // textBoxPerceptionChance
            // 
            this.textBoxPerceptionChance.Location = new System.Drawing.Point(432, 46);
            this.textBoxPerceptionChance.Mask = "000";
            this.textBoxPerceptionChance.Name = "textBoxPerceptionChance";
            this.textBoxPerceptionChance.Size = new System.Drawing.Size(29, 20);
            this.textBoxPerceptionChance.TabIndex = 3;
            // 
            // comboBoxOnPerceptionVanish
            // 
            this.comboBoxOnPerceptionVanish.FormattingEnabled = true;
            this.comboBoxOnPerceptionVanish.Location = new System.Drawing.Point(145, 73);
            this.comboBoxOnPerceptionVanish.Name = "comboBoxOnPerceptionVanish";
            this.comboBoxOnPerceptionVanish.Size = new System.Drawing.Size(219, 21);
            this.comboBoxOnPerceptionVanish.TabIndex = 4;
            // 
            // comboBoxOnPerceptionHear
            // 
            this.comboBoxOnPerceptionHear.FormattingEnabled = true;
            this.comboBoxOnPerceptionHear.Location = new System.Drawing.Point(145, 46);
            this.comboBoxOnPerceptionHear.Name = "comboBoxOnPerceptionHear";
            this.comboBoxOnPerceptionHear.Size = new System.Drawing.Size(219, 21);
            this.comboBoxOnPerceptionHear.TabIndex = 2;
            // 
            // comboBoxOnPerceptionSee
            // 
            this.comboBoxOnPerceptionSee.FormattingEnabled = true;
            this.comboBoxOnPerceptionSee.Location = new System.Drawing.Point(145, 19);
            this.comboBoxOnPerceptionSee.Name = "comboBoxOnPerceptionSee";
            this.comboBoxOnPerceptionSee.Size = new System.Drawing.Size(219, 21);
            this.comboBoxOnPerceptionSee.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(111, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "On Perception Leave:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "On Perception Hear Only:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "On Perception See:";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(12, 589);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonCancel.TabIndex = 20;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonFinish
            // 
            this.buttonFinish.Location = new System.Drawing.Point(417, 589);
            this.buttonFinish.Name = "buttonFinish";
            this.buttonFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonFinish.TabIndex = 21;
            this.buttonFinish.Text = "&Finish";
            this.buttonFinish.UseVisualStyleBackColor = true;
            this.buttonFinish.Click += new System.EventHandler(this.buttonFinish_Click);
            // 
            // Edit_Creature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 634);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonFinish);
            this.Controls.Add(this.groupBox1);
            this.Name = "Edit_Creature";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Creature";
            this.Load += new System.EventHandler(this.Edit_Creature_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Container for components that need disposing. Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxOnDeath;
        private System.Windows.Forms.MaskedTextBox textBoxDeathChance;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox comboBoxOnDespawn;
        private System.Windows.Forms.Label labelDespawn;
        private System.Windows.Forms.Label labelForcedDespawn;
        private System.Windows.Forms.ComboBox comboBoxOnForceDespawn;
        private System.Windows.Forms.Label labelDespawnChance;
        private System.Windows.Forms.MaskedTextBox textBoxDespawnChance;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox comboBoxOnDay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox textBoxTimeDayChance;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBoxOnConversation;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox textBoxPerceptionChance;
        private System.Windows.Forms.ComboBox comboBoxOnPerceptionVanish;
        private System.Windows.Forms.ComboBox comboBoxOnPerceptionHear;
        private System.Windows.Forms.ComboBox comboBoxOnPerceptionSee;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonFinish;
        private System.Windows.Forms.Label labelAIRange;
        private System.Windows.Forms.ComboBox comboBoxAIRange;
        private System.Windows.Forms.MaskedTextBox textBoxAIRangeChance;
        private System.Windows.Forms.Label labelAIRangeChance;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxOnNight;
        private System.Windows.Forms.MaskedTextBox textBoxTimeNightChance;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelOnWake;
        private System.Windows.Forms.ComboBox comboBoxOnWake;
        private System.Windows.Forms.MaskedTextBox textBoxOnWakeChance;
        private System.Windows.Forms.Label labelOnWakeChance;
        private System.Windows.Forms.Label labelOnSleep;
        private System.Windows.Forms.ComboBox comboBoxOnSleep;
        private System.Windows.Forms.MaskedTextBox textBoxOnSleepChance;
        private System.Windows.Forms.Label labelOnSleepChance;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox textBoxEndOfCombatRoundChance;
        private System.Windows.Forms.ComboBox comboBoxOnEndOfCombatRound;
        private System.Windows.Forms.Label label8;
    }
}
