/*
 * Load walks the active viewer's selected instances and uses only the first trigger: it fills the
 * combo box with the distinct ConvoIDs, shows that trigger's current LEG_BANTER_ConvoID and
 * remembers the trigger for Finish. With no trigger selected it reports an error and closes.
 * Finish stores the combo box text as that variable through BlueprintVars, then calls
 * Scripts.UpdateTriggerScripts; Cancel closes without writing.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using NWN2Toolset;
using NWN2Toolset.NWN2.Data.Instances;
using leg_common;

namespace Legends_Banter_Plugin
{
    /// <summary>
    /// This dialog gives one selected trigger instance a conversation of the _convos table. On
    /// Finish it writes the ConvoID and points the trigger's OnEnter script at the banter script.
    /// </summary>
    public class Conversation_Trigger : System.Windows.Forms.Form
    {
        public Conversation_Trigger()
        {
            InitializeComponent();
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            this.Hide();
            Close();
        }

        /// <summary>
        /// Null until Load finds a trigger; when none is found Load closes the form.
        /// </summary>
        NWN2TriggerInstance myTriggerInstance = null;
        BanterConfig myConfig = new BanterConfig();
        SQLConnect mysConnect = new SQLConnect();

        /// <summary>
        /// This handler reads the first trigger instance selected in the active area viewer, fills
        /// the list from the database and shows the trigger's stored ConvoID.
        /// </summary>
        private void Conversation_Trigger_Load(object sender, System.EventArgs e)
        {
            // Non-trigger items yield null from the as cast and are skipped; the return below
            // means any later triggers are ignored.
            foreach (object item in NWN2ToolsetMainForm.App.GetActiveViewer().SelectedInstances)
            {
                NWN2TriggerInstance trigger = item as NWN2TriggerInstance;
                if (trigger != null)
                {
                    try
                    {
                        // DISTINCT lists each ConvoID once even when many rows share it.
                        string myCommandText = "SELECT DISTINCT `ConvoID` FROM `" + myConfig.BanterDBPrefix + "_convos` ORDER BY `ConvoID`";
                        using (MySqlConnection connection = new MySqlConnection(mysConnect.ConString))
                        using (MySqlCommand command = new MySqlCommand(myCommandText, connection))
                        {
                            connection.Open();
                            using (MySqlDataReader dataReader = command.ExecuteReader())
                            {
                                while (dataReader.Read())
                                {
                                    // The combo box is Sorted, so the control keeps its items in
                                    // order too.
                                    this.comboBoxConvoID.Items.Add(dataReader.GetString(0));
                                }
                            }
                        }
                    }
                    catch (MySqlException ex)
                    {
                        // After a database error the method still goes on to show the trigger's
                        // stored ID and keep the trigger, so Finish can still write a typed ID.
                        System.Windows.Forms.MessageBox.Show("Error " + ex.Number + " has occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Set after the list is filled; the combo box keeps the editable default
                    // style, so a stored ID shows even when it is not in the list.
                    this.comboBoxConvoID.Text = BlueprintVars.GetBluePrintVariable(trigger, "LEG_BANTER_ConvoID", "String", "Trigger");

                    // Remembered so that buttonFinish_Click writes to the same trigger the form
                    // was filled from.
                    myTriggerInstance = trigger;
                    return;
                }
            }
            // Reached only when no selected item is a trigger, including an empty selection.
            System.Windows.Forms.MessageBox.Show("You must select a Trigger Instance first.", "No Trigger", MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.Hide();
            Close();
        }

        private void buttonFinish_Click(object sender, System.EventArgs e)
        {
            // The text is written as it stands, whether picked from the list or typed in.
            BlueprintVars.UpdateBluePrintVariable(myTriggerInstance, "LEG_BANTER_ConvoID", "String", this.comboBoxConvoID.Text, "Trigger");
            Scripts.UpdateTriggerScripts(myTriggerInstance);
            this.Hide();
            Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxConvoID = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonFinish = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxConvoID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(388, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Trigger Conversation";
            // 
            // comboBoxConvoID
            // 
            this.comboBoxConvoID.FormattingEnabled = true;
            this.comboBoxConvoID.Location = new System.Drawing.Point(145, 24);
            this.comboBoxConvoID.Name = "comboBoxConvoID";
            this.comboBoxConvoID.Size = new System.Drawing.Size(219, 21);
            this.comboBoxConvoID.Sorted = true;
            this.comboBoxConvoID.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Conversation ID:";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(294, 82);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonFinish
            // 
            this.buttonFinish.Location = new System.Drawing.Point(182, 82);
            this.buttonFinish.Name = "buttonFinish";
            this.buttonFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonFinish.TabIndex = 1;
            this.buttonFinish.Text = "&Finish";
            this.buttonFinish.UseVisualStyleBackColor = true;
            this.buttonFinish.Click += new System.EventHandler(this.buttonFinish_Click);
            // 
            // Conversation_Trigger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 127);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonFinish);
            this.Controls.Add(this.groupBox1);
            this.Name = "Conversation_Trigger";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trigger Conversation";
            this.Load += new System.EventHandler(this.Conversation_Trigger_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxConvoID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonFinish;
    }
}
