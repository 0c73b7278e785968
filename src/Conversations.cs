/*
 * Edits conversation lines kept in a MySQL table whose name is BanterDBPrefix plus "_convos",
 * using a group combo box, four entry boxes and a read-only grid. Load fills the combo box with
 * the distinct ConvoIDs and fills the grid with every row, sorted by ID and then by numeric
 * TimingID. Add inserts a row built from the entry boxes and then reloads both the combo box and
 * the grid. Remove and double-click delete rows that match on ConvoID, TimingID and NPCTag;
 * double-click first copies the row into the entry boxes so it can be re-added. Choosing a group
 * filters the grid, and typing a group while the combo box is empty reloads the whole table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using MySql.Data.MySqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using leg_common;

namespace Legends_Banter_Plugin
{
    public class Conversations : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonBanterFinish;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.TextBox textBoxConvoMessage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxConvoGroup;
        private System.Windows.Forms.ComboBox comboBoxConvoGroups;
        private System.Windows.Forms.DataGridView dataGridViewConvoMessages;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxDelay;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxObjectTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConvoID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Message;
        private System.Windows.Forms.DataGridViewTextBoxColumn ObjectTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Timer;

        /// <summary>
        /// myConfig supplies the table prefix for every query, and mysConnect supplies the
        /// connection string; each query below opens and disposes its own connection from it.
        /// </summary>
        BanterConfig myConfig = new BanterConfig();
        SQLConnect mysConnect = new SQLConnect();

        /// <summary>
        /// The constructor only builds the controls; no data is read until the Load event fires.
        /// </summary>
        public Conversations()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs two independent reads. A MySqlException in the first shows a message box, and the
        /// grid read is still attempted; exceptions of other types are not caught here.
        /// </summary>
        private void Conversations_Load(object sender, EventArgs e)
        {
            try
            {
                // get unique conversation IDs
                string sCmd = "SELECT DISTINCT `ConvoID` FROM `" + myConfig.BanterDBPrefix + "_convos` ORDER BY `ConvoID`";
                using (MySqlConnection myConn = new MySqlConnection(mysConnect.ConString))
                using (MySqlCommand myCmd = new MySqlCommand(sCmd, myConn))
                {
                    myConn.Open();
                    using (MySqlDataReader myReader = myCmd.ExecuteReader())
                    {
                        while (myReader.Read())
                        {
                            string sConvoID = myReader.GetString(0);

                            comboBoxConvoGroups.Items.Add(sConvoID); // add to dropdown
                        }
                    }
                }
            }
            catch (MySqlException oErr)
            {
                MessageBox.Show("Error " + oErr.Number.ToString() + " has occurred: " + oErr.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // process contents of dbase table
            try
            {
                // CAST(TimingID AS SIGNED) sorts timings as numbers, so the values "10" and "2"
                // come out as 2 then 10 rather than in text order.
                string sCmd = "SELECT * FROM `" + myConfig.BanterDBPrefix + "_convos` ORDER BY `ConvoID`, CAST(TimingID AS SIGNED) ASC";
                using (MySqlConnection myConn = new MySqlConnection(mysConnect.ConString))
                using (MySqlCommand myCmd = new MySqlCommand(sCmd, myConn))
                {
                    myConn.Open();
                    using (MySqlDataReader myReader = myCmd.ExecuteReader())
                    {
                        while (myReader.Read())
                        {
                            string sConvoID = myReader.GetString(0);
                            // Columns are read by position, so SELECT * relies on the table order
                            // of ConvoID, timing, tag and message; GetValue keeps each value's
                            // database type for display.
                            Object oWhen = myReader.GetValue(1);
                            Object oNPCTag = myReader.GetValue(2);
                            Object oMessage = myReader.GetValue(3);

                            // The grid order is ID, message, tag and timer, unlike the table. The
                            // handlers below depend on this, reading cell 1 as the message, cell 2
                            // as the tag and cell 3 as the delay.
                            dataGridViewConvoMessages.Rows.Add(new Object[] { sConvoID, oMessage, oNPCTag, oWhen });
                        }
                    }
                }
            }
            catch (MySqlException oErr)
            {
                MessageBox.Show("Error " + oErr.Number.ToString() + " has occurred: " + oErr.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each of the four entry boxes must be non-empty. The boxes are checked in order, and the
        /// first empty one shows its message and stops the add.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (textBoxConvoGroup.Text == "")
            {
                MessageBox.Show("You must either select a Convo Group or enter a new one in the text box provided to add a new entry.", "No Convo Group", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (textBoxConvoMessage.Text == "")
            {
                MessageBox.Show("You must enter a new conversation message in the text box provided to add a new entry.", "No Convo Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (textBoxDelay.Text == "")
            {
                MessageBox.Show("You must enter a time to start this line of conversation.", "No Time Delay", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (textBoxObjectTag.Text == "")
            {
                MessageBox.Show("You must enter the tag of an NPC of placeable object for this line.", "No Object Tag", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The values are spliced into the SQL text after passing through Utility. The group,
            // delay and tag use GetCleanTagString, and the message uses GetCleanString.
            string sCmd = "INSERT INTO `" + myConfig.BanterDBPrefix + "_convos`" +
                          " (`ConvoID`, `TimingID`, `NPCTag`, `Line`) VALUES ('" +
                          Utility.GetCleanTagString(textBoxConvoGroup.Text) + "', '" + Utility.GetCleanTagString(textBoxDelay.Text) + "', '" +
                          Utility.GetCleanTagString(textBoxObjectTag.Text) + "', '" + Utility.GetCleanString(textBoxConvoMessage.Text) + "');";
            // On failure the lists are not reloaded and the entry boxes keep their text, so the
            // user can correct the input and press Add again.
            if (!SQLConnect.SQLExecDirect(sCmd))
                return;

            // clear old, then repopulate array
            comboBoxConvoGroups.Items.Clear();
            dataGridViewConvoMessages.Rows.Clear();

            try
            {
                // get unique conversation IDs
                sCmd = "SELECT DISTINCT `ConvoID` FROM `" + myConfig.BanterDBPrefix + "_convos` ORDER BY `ConvoID`";
                using (MySqlConnection myConn = new MySqlConnection(mysConnect.ConString))
                using (MySqlCommand myCmd = new MySqlCommand(sCmd, myConn))
                {
                    myConn.Open();
                    using (MySqlDataReader myReader = myCmd.ExecuteReader())
                    {
                        while (myReader.Read())
                        {
                            string sConvoID = myReader.GetString(0);

                            comboBoxConvoGroups.Items.Add(sConvoID); // add to dropdown
                        }
                    }
                }
            }
            catch (MySqlException oErr)
            {
                MessageBox.Show("Error " + oErr.Number.ToString() + " has occurred: " + oErr.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // update table
            try
            {
                // The filter is comboBoxConvoGroups.Text as it stands at this moment; the combo
                // text is only set to the group just added afterward, in the step below. The value
                // is passed as a parameter, not spliced into the SQL.
                sCmd = "SELECT * FROM `" + myConfig.BanterDBPrefix + "_convos` WHERE `ConvoID` = @ConvoID ORDER BY `ConvoID`, CAST(TimingID AS SIGNED) ASC";
                using (MySqlConnection myConn = new MySqlConnection(mysConnect.ConString))
                using (MySqlCommand myCmd = new MySqlCommand(sCmd, myConn))
                {
                    myCmd.Parameters.AddWithValue("@ConvoID", this.comboBoxConvoGroups.Text);
                    myConn.Open();
                    using (MySqlDataReader myReader = myCmd.ExecuteReader())
                    {
                        while (myReader.Read())
                        {
                            string sConvoID = myReader.GetString(0);
                            Object oWhen = myReader.GetValue(1);
                            Object oNPCTag = myReader.GetValue(2);
                            Object oMessage = myReader.GetValue(3);

                            dataGridViewConvoMessages.Rows.Add(new Object[] { sConvoID, oMessage, oNPCTag, oWhen });
                        }
                    }
                }
            }
            catch (MySqlException oErr)
            {
                MessageBox.Show("Error " + oErr.Number.ToString() + " has occurred: " + oErr.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The group box is left as it was while the message, delay and tag boxes are emptied,
            // so the next line of the same group can be typed straight away.
            this.comboBoxConvoGroups.Text = this.textBoxConvoGroup.Text;
            this.textBoxConvoMessage.Text = "";
            this.textBoxDelay.Text = "";
            this.textBoxObjectTag.Text = "";
            this.textBoxConvoMessage.Focus();
        }

        /// <summary>
        /// Needs a current cell to read from; with an empty grid CurrentCell is null and nothing is
        /// removed.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewConvoMessages.CurrentCell == null)
                return;
            // deletes record
            string sID = this.dataGridViewConvoMessages.Rows[this.dataGridViewConvoMessages.CurrentCell.RowIndex].Cells[0].Value.ToString();
            string sDelay = this.dataGridViewConvoMessages.Rows[this.dataGridViewConvoMessages.CurrentCell.RowIndex].Cells[3].Value.ToString();
            string sNPCTag = this.dataGridViewConvoMessages.Rows[this.dataGridViewConvoMessages.CurrentCell.RowIndex].Cells[2].Value.ToString();
            string sCmd = "DELETE FROM `" + myConfig.BanterDBPrefix + "_convos` WHERE `ConvoID` = '" + Utility.GetCleanString(sID) + "' AND `TimingID` = '" + Utility.GetCleanString(sDelay) + "' AND `NPCTag` = '" + Utility.GetCleanString(sNPCTag) + "';";
            if (!SQLConnect.SQLExecDirect(sCmd))
                return;

            // removes from datagrid
            this.dataGridViewConvoMessages.Rows.RemoveAt(this.dataGridViewConvoMessages.CurrentCell.RowIndex);
        }

        /// <summary>
        /// Hides and then closes the form; the components are disposed through Dispose below.
        /// </summary>
        private void buttonBanterFinish_Click(object sender, EventArgs e)
        {
            Hide();
            Close();
        }

        /// <summary>
        /// Acts only while the combo box text is empty, reloading the whole unfiltered table on
        /// every keystroke. When a group is chosen, typing here leaves the grid unchanged.
        /// </summary>
        private void textBoxConvoGroup_TextChanged(object sender, EventArgs e)
        {
            if (this.comboBoxConvoGroups.Text == "")
            {
                // clear out old table
                this.dataGridViewConvoMessages.Rows.Clear();

                // process contents of dbase table
                try
                {
                    string sCmd = "SELECT * FROM `" + myConfig.BanterDBPrefix + "_convos` ORDER BY `ConvoID`, CAST(TimingID AS SIGNED) ASC";
                    using (MySqlConnection myConn = new MySqlConnection(mysConnect.ConString))
                    using (MySqlCommand myCmd = new MySqlCommand(sCmd, myConn))
                    {
                        myConn.Open();
                        using (MySqlDataReader myReader = myCmd.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                string sConvoID = myReader.GetString(0);
                                Object oWhen = myReader.GetValue(1);
                                Object oNPCTag = myReader.GetValue(2);
                                Object oMessage = myReader.GetValue(3);

                                dataGridViewConvoMessages.Rows.Add(new Object[] { sConvoID, oMessage, oNPCTag, oWhen });
                            }
                        }
                    }
                }
                catch (MySqlException oErr)
                {
                    MessageBox.Show("Error " + oErr.Number.ToString() + " has occurred: " + oErr.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void dataGridViewConvoMessages_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // when user double-clicks a cell, the contents are loaded into the appropriate textboxes
            // for easier editing; a double-click on a column header (row -1) does nothing
            if (e.RowIndex < 0)
                return;
            // The ID is captured before any box is changed, because setting textBoxConvoGroup
            // later can trigger a reload.
            string sID = this.dataGridViewConvoMessages.Rows[e.RowIndex].Cells[0].Value.ToString();

            // The boxes are filled from the row first, and the delete below then uses the delay
            // and tag boxes as its key. This keeps the deleted record the same as the one shown in
            // the boxes, so pressing Add puts it back with any edits.
            this.textBoxConvoMessage.Text = this.dataGridViewConvoMessages.Rows[e.RowIndex].Cells[1].Value.ToString();
            this.textBoxObjectTag.Text = this.dataGridViewConvoMessages.Rows[e.RowIndex].Cells[2].Value.ToString();
            this.textBoxDelay.Text = this.dataGridViewConvoMessages.Rows[e.RowIndex].Cells[3].Value.ToString();

            // removes entry from DBase, then from datagrid
            if (SQLConnect.SQLExecDirect("DELETE FROM `" + myConfig.BanterDBPrefix + "_convos` WHERE `ConvoID` = '" + Utility.GetCleanString(sID) + "' AND `TimingID` = '" + Utility.GetCleanString(this.textBoxDelay.Text) + "' AND `NPCTag` = '" + Utility.GetCleanString(this.textBoxObjectTag.Text) + "'"))
                this.dataGridViewConvoMessages.Rows.RemoveAt(e.RowIndex);

            // set last: with no group chosen in the combo box, a new group text reloads the grid,
            // which would move the rows read and removed above
            this.textBoxConvoGroup.Text = sID;
        }

        /// <summary>
        /// Reloads the grid with only the rows whose ConvoID equals the combo box text, using the
        /// same numeric timing order as Load.
        /// </summary>
        private void comboBoxConvoGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // clear old, then repopulate array
            this.dataGridViewConvoMessages.Rows.Clear();

            // update table
            try
            {
                string sCmd = "SELECT * FROM `" + myConfig.BanterDBPrefix + "_convos` WHERE `ConvoID` = @ConvoID ORDER BY `ConvoID`, CAST(TimingID AS SIGNED) ASC";
                using (MySqlConnection myConn = new MySqlConnection(mysConnect.ConString))
                using (MySqlCommand myCmd = new MySqlCommand(sCmd, myConn))
                {
                    myCmd.Parameters.AddWithValue("@ConvoID", this.comboBoxConvoGroups.Text);
                    myConn.Open();
                    using (MySqlDataReader myReader = myCmd.ExecuteReader())
                    {
                        while (myReader.Read())
                        {
                            string sConvoID = myReader.GetString(0);
                            Object oWhen = myReader.GetValue(1);
                            Object oNPCTag = myReader.GetValue(2);
                            Object oMessage = myReader.GetValue(3);

                            dataGridViewConvoMessages.Rows.Add(new Object[] { sConvoID, oMessage, oNPCTag, oWhen });
                        }
                    }
                }
            }
            catch (MySqlException oErr)
            {
                MessageBox.Show("Error " + oErr.Number.ToString() + " has occurred: " + oErr.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The standard designer dispose pattern: components holds designer-created disposables and
        /// is null when none were added, which the check allows for.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires their events: Load, Add, Remove, Finish, the
        /// group TextChanged, the combo SelectedIndexChanged and the grid CellDoubleClick.
        /// textBoxConvoGroup.MaxLength of 16 limits typed group IDs to 16 characters. The grid is
        /// EditProgrammatically with user add, delete and resize turned off, so rows change only
        /// through the handlers above. FullRowSelect makes CurrentCell's row the whole selected
        /// line, and the combo box is Sorted, so its items appear alphabetically whatever order
        /// they are added in.
        /// </summary>
        void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonBanterFinish = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.textBoxConvoMessage = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxDelay = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxObjectTag = new System.Windows.Forms.TextBox();
            this.textBoxConvoGroup = new System.Windows.Forms.TextBox();
            this.comboBoxConvoGroups = new System.Windows.Forms.ComboBox();
            this.dataGridViewConvoMessages = new System.Windows.Forms.DataGridView();
            this.ConvoID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Message = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ObjectTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Timer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConvoMessages)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(170, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Conversation Message";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Conversation ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Conversation ID";
            // 
            // buttonBanterFinish
            // 
            this.buttonBanterFinish.Location = new System.Drawing.Point(841, 367);
            this.buttonBanterFinish.Name = "buttonBanterFinish";
            this.buttonBanterFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonBanterFinish.TabIndex = 7;
            this.buttonBanterFinish.Text = "&Finish";
            this.buttonBanterFinish.UseVisualStyleBackColor = true;
            this.buttonBanterFinish.Click += new System.EventHandler(this.buttonBanterFinish_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(847, 218);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(81, 32);
            this.buttonRemove.TabIndex = 6;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(847, 90);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(81, 31);
            this.buttonAdd.TabIndex = 5;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // textBoxConvoMessage
            // 
            this.textBoxConvoMessage.Location = new System.Drawing.Point(173, 90);
            this.textBoxConvoMessage.Name = "textBoxConvoMessage";
            this.textBoxConvoMessage.Size = new System.Drawing.Size(346, 20);
            this.textBoxConvoMessage.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBoxDelay);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxObjectTag);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.buttonRemove);
            this.groupBox1.Controls.Add(this.buttonAdd);
            this.groupBox1.Controls.Add(this.textBoxConvoMessage);
            this.groupBox1.Controls.Add(this.textBoxConvoGroup);
            this.groupBox1.Controls.Add(this.comboBoxConvoGroups);
            this.groupBox1.Controls.Add(this.dataGridViewConvoMessages);
            this.groupBox1.Location = new System.Drawing.Point(13, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(934, 349);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Conversations";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(734, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Delay";
            // 
            // textBoxDelay
            // 
            this.textBoxDelay.Location = new System.Drawing.Point(739, 90);
            this.textBoxDelay.Name = "textBoxDelay";
            this.textBoxDelay.Size = new System.Drawing.Size(55, 20);
            this.textBoxDelay.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(521, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Object Tag";
            // 
            // textBoxObjectTag
            // 
            this.textBoxObjectTag.Location = new System.Drawing.Point(524, 90);
            this.textBoxObjectTag.Name = "textBoxObjectTag";
            this.textBoxObjectTag.Size = new System.Drawing.Size(207, 20);
            this.textBoxObjectTag.TabIndex = 3;
            // 
            // textBoxConvoGroup
            // 
            this.textBoxConvoGroup.Location = new System.Drawing.Point(19, 90);
            this.textBoxConvoGroup.MaxLength = 16;
            this.textBoxConvoGroup.Name = "textBoxConvoGroup";
            this.textBoxConvoGroup.Size = new System.Drawing.Size(148, 20);
            this.textBoxConvoGroup.TabIndex = 1;
            this.textBoxConvoGroup.TextChanged += new System.EventHandler(this.textBoxConvoGroup_TextChanged);
            // 
            // comboBoxConvoGroups
            // 
            this.comboBoxConvoGroups.FormattingEnabled = true;
            this.comboBoxConvoGroups.Location = new System.Drawing.Point(19, 47);
            this.comboBoxConvoGroups.Name = "comboBoxConvoGroups";
            this.comboBoxConvoGroups.Size = new System.Drawing.Size(148, 21);
            this.comboBoxConvoGroups.Sorted = true;
            this.comboBoxConvoGroups.TabIndex = 0;
            this.comboBoxConvoGroups.SelectedIndexChanged += new System.EventHandler(this.comboBoxConvoGroups_SelectedIndexChanged);
            // 
            // dataGridViewConvoMessages
            // 
            this.dataGridViewConvoMessages.AllowUserToAddRows = false;
            this.dataGridViewConvoMessages.AllowUserToDeleteRows = false;
            this.dataGridViewConvoMessages.AllowUserToResizeColumns = false;
            this.dataGridViewConvoMessages.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 192, 255);
            this.dataGridViewConvoMessages.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewConvoMessages.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewConvoMessages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewConvoMessages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewConvoMessages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ConvoID,
            this.Message,
            this.ObjectTag,
            this.Timer});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewConvoMessages.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewConvoMessages.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewConvoMessages.Location = new System.Drawing.Point(19, 125);
            this.dataGridViewConvoMessages.Name = "dataGridViewConvoMessages";
            this.dataGridViewConvoMessages.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewConvoMessages.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewConvoMessages.RowHeadersVisible = false;
            this.dataGridViewConvoMessages.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewConvoMessages.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewConvoMessages.Size = new System.Drawing.Size(822, 206);
            this.dataGridViewConvoMessages.TabIndex = 4;
            this.dataGridViewConvoMessages.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewConvoMessages_CellDoubleClick);
            // 
            // ConvoID
            // 
            this.ConvoID.HeaderText = "ID";
            this.ConvoID.Name = "ConvoID";
            // 
            // Message
            // 
            this.Message.HeaderText = "Message";
            this.Message.Name = "Message";
            // 
            // ObjectTag
            // 
            this.ObjectTag.HeaderText = "Object Tag";
            this.ObjectTag.Name = "ObjectTag";
            // 
            // Timer
            // 
            this.Timer.HeaderText = "Delay Timer";
            this.Timer.Name = "Timer";
            // 
            // Conversations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 412);
            this.Controls.Add(this.buttonBanterFinish);
            this.Controls.Add(this.groupBox1);
            this.Name = "Conversations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conversations";
            this.Load += new System.EventHandler(this.Conversations_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConvoMessages)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
