/*
 * Lets the user browse, add and remove rows of the one-liner table through a combo box of IDs and
 * a read-only grid. Load fills the combo box with the distinct IDs and the grid with every row,
 * and choosing an ID reloads the grid with just that ID's rows. Add inserts a row and reloads the
 * IDs; Remove deletes the chosen ID and line pair and then drops its grid row. Every table name is
 * built from myConfig's BanterDBPrefix.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using leg_common;

namespace Legends_Banter_Plugin
{
    /// <summary>
    /// Form keeping the one-liner banter lines of the prefixed _oneliners table. Each query opens
    /// its own connection and disposes it inside a using block.
    /// </summary>
    public class Banter : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonBanterFinish;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxBanterIDs;
        private System.Windows.Forms.TextBox textBoxBanterID;
        private System.Windows.Forms.TextBox textBoxBanterLine;
        private System.Windows.Forms.DataGridView dataGridViewBanterLines;
        private System.Windows.Forms.DataGridViewTextBoxColumn BanterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Line;

        /// <summary>
        /// Each query reads BanterDBPrefix from this instance at the moment it builds its SQL text.
        /// </summary>
        BanterConfig myConfig = new BanterConfig();
        /// <summary>
        /// Only its ConString is used here, by the two read queries; writes use the static
        /// SQLExecDirect.
        /// </summary>
        SQLConnect mysConnect = new SQLConnect();

        public Banter()
        {
            InitializeComponent();
        }

        private void Banter_Load(object sender, EventArgs e)
        {
            // IDs load first, then the grid; the empty ID passed to LoadBanterLines leaves out the
            // WHERE clause, so every row is shown at start.
            LoadBanterIDs();
            LoadBanterLines("");
        }

        /// <summary>
        /// Fills the combo box with the distinct BanterIDs.
        /// </summary>
        private void LoadBanterIDs()
        {
            // Clearing first keeps a reload after Add from listing IDs twice; the combo box is
            // Sorted as well.
            comboBoxBanterIDs.Items.Clear();
            try
            {
                string sCmd = "SELECT DISTINCT `BanterID` FROM `" + myConfig.BanterDBPrefix + "_oneliners` ORDER BY `BanterID`";
                using (MySqlConnection myConn = new MySqlConnection(mysConnect.ConString))
                using (MySqlCommand myCmd = new MySqlCommand(sCmd, myConn))
                {
                    myConn.Open();
                    using (MySqlDataReader myReader = myCmd.ExecuteReader())
                    {
                        while (myReader.Read())
                        {
                            comboBoxBanterIDs.Items.Add(myReader.GetString(0)); // add to dropdown
                        }
                    }
                }
            }
            catch (MySqlException oErr)
            {
                // Only MySqlException is caught; after one the combo box stays empty or holds the
                // IDs read before the error.
                MessageBox.Show("Error " + oErr.Number.ToString() + " has occurred: " + oErr.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the grid with one BanterID's lines, or with every line when the ID is empty.
        /// </summary>
        private void LoadBanterLines(string sBanterID)
        {
            dataGridViewBanterLines.Rows.Clear();
            try
            {
                // For ID "guard" the text ends in WHERE `BanterID` = @BanterID ORDER BY
                // `BanterID`; for "" it goes straight to ORDER BY.
                string sCmd = "SELECT `BanterID`, `Line` FROM `" + myConfig.BanterDBPrefix + "_oneliners`" +
                              (sBanterID == "" ? "" : " WHERE `BanterID` = @BanterID") + " ORDER BY `BanterID`";
                using (MySqlConnection myConn = new MySqlConnection(mysConnect.ConString))
                using (MySqlCommand myCmd = new MySqlCommand(sCmd, myConn))
                {
                    // The parameter is added in both cases; with an empty ID the text has no
                    // @BanterID, so its value plays no part.
                    myCmd.Parameters.AddWithValue("@BanterID", sBanterID);
                    myConn.Open();
                    using (MySqlDataReader myReader = myCmd.ExecuteReader())
                    {
                        while (myReader.Read())
                        {
                            // Values go in column order, ID then line, which is how
                            // buttonRemove_Click reads them back by index 0 and 1.
                            dataGridViewBanterLines.Rows.Add(new Object[] { myReader.GetString(0), myReader.GetString(1) });
                        }
                    }
                }
            }
            catch (MySqlException oErr)
            {
                MessageBox.Show("Error " + oErr.Number.ToString() + " has occurred: " + oErr.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The ID box takes at most 16 characters. Both fields must be non-empty before
            // anything is written.
            if (textBoxBanterID.Text == "")
            {
                MessageBox.Show("You must either select a Banter ID or enter a new one in the text box provided to add a new entry.", "No Banter ID", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (textBoxBanterLine.Text == "")
            {
                MessageBox.Show("You must enter a new banter line in the text box provided to add a new entry.", "No Banter Line", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The cleaned ID, not the typed text, is what is stored and what the combo box is
            // later set to.
            string sBanterID = Utility.GetCleanTagString(textBoxBanterID.Text);
            // On a false result the handler stops, leaving the typed ID and line in place for
            // another try.
            if (!SQLConnect.SQLExecDirect("INSERT INTO `" + myConfig.BanterDBPrefix + "_oneliners` (`BanterID`, `Line`) VALUES (@BanterID, @Line)",
                                          new MySqlParameter("@BanterID", sBanterID), new MySqlParameter("@Line", textBoxBanterLine.Text)))
                return;

            // Choosing the ID in the reloaded combo box shows its lines.
            LoadBanterIDs();
            this.comboBoxBanterIDs.Text = sBanterID;
            this.textBoxBanterLine.Text = "";
            this.textBoxBanterLine.Focus();
        }

        /// <summary>
        /// The DELETE matches on ID and line together, so every table row with that pair goes,
        /// while only the selected grid row is removed.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // with an empty grid there is no current cell and nothing to remove
            if (this.dataGridViewBanterLines.CurrentCell == null)
                return;
            // With FullRowSelect, the current cell's row is the row the user picked, whichever
            // column was clicked.
            int iSelected = this.dataGridViewBanterLines.CurrentCell.RowIndex;
            string sBanterID = this.dataGridViewBanterLines.Rows[iSelected].Cells[0].Value.ToString();
            string sLine = this.dataGridViewBanterLines.Rows[iSelected].Cells[1].Value.ToString();
            // The grid row is removed only when the delete reports success, so after a failed
            // delete the grid still shows the row.
            if (!SQLConnect.SQLExecDirect("DELETE FROM `" + myConfig.BanterDBPrefix + "_oneliners` WHERE `BanterID` = @BanterID AND `Line` = @Line",
                                          new MySqlParameter("@BanterID", sBanterID), new MySqlParameter("@Line", sLine)))
                return;

            // removes from datagrid
            this.dataGridViewBanterLines.Rows.RemoveAt(iSelected);
        }

        private void buttonBanterFinish_Click(object sender, EventArgs e)
        {
            Hide();
            Close();
        }

        /// <summary>
        /// Replaces the grid with only the chosen ID's lines.
        /// </summary>
        private void comboBoxBanterIDs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text holds the chosen item here, so the grid shows only that ID's lines.
            LoadBanterLines(this.comboBoxBanterIDs.Text);
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, the grid here forbids user adds, deletes and edits and selects whole
        /// rows, and the combo box sorts its items.
        /// </summary>
        void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonBanterFinish = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxBanterIDs = new System.Windows.Forms.ComboBox();
            this.textBoxBanterID = new System.Windows.Forms.TextBox();
            this.textBoxBanterLine = new System.Windows.Forms.TextBox();
            this.dataGridViewBanterLines = new System.Windows.Forms.DataGridView();
            this.BanterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Line = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBanterLines)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Banter ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Banter ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(170, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Banter Line";
            // 
            // buttonBanterFinish
            // 
            this.buttonBanterFinish.Location = new System.Drawing.Point(841, 367);
            this.buttonBanterFinish.Name = "buttonBanterFinish";
            this.buttonBanterFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonBanterFinish.TabIndex = 5;
            this.buttonBanterFinish.Text = "&Finish";
            this.buttonBanterFinish.UseVisualStyleBackColor = true;
            this.buttonBanterFinish.Click += new System.EventHandler(this.buttonBanterFinish_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(847, 218);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(81, 32);
            this.buttonRemove.TabIndex = 4;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(847, 90);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(81, 31);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.buttonRemove);
            this.groupBox1.Controls.Add(this.buttonAdd);
            this.groupBox1.Controls.Add(this.textBoxBanterLine);
            this.groupBox1.Controls.Add(this.textBoxBanterID);
            this.groupBox1.Controls.Add(this.comboBoxBanterIDs);
            this.groupBox1.Controls.Add(this.dataGridViewBanterLines);
            this.groupBox1.Location = new System.Drawing.Point(13, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(934, 349);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Banter";
            // 
            // comboBoxBanterIDs
            // 
            this.comboBoxBanterIDs.FormattingEnabled = true;
            this.comboBoxBanterIDs.Location = new System.Drawing.Point(19, 47);
            this.comboBoxBanterIDs.Name = "comboBoxBanterIDs";
            this.comboBoxBanterIDs.Size = new System.Drawing.Size(148, 21);
            this.comboBoxBanterIDs.Sorted = true;
            this.comboBoxBanterIDs.TabIndex = 0;
            this.comboBoxBanterIDs.SelectedIndexChanged += new System.EventHandler(this.comboBoxBanterIDs_SelectedIndexChanged);
            // 
            // textBoxBanterID
            // 
            this.textBoxBanterID.Location = new System.Drawing.Point(19, 90);
            this.textBoxBanterID.MaxLength = 16;
            this.textBoxBanterID.Name = "textBoxBanterID";
            this.textBoxBanterID.Size = new System.Drawing.Size(148, 20);
            this.textBoxBanterID.TabIndex = 1;
            // 
            // textBoxBanterLine
            // 
            this.textBoxBanterLine.Location = new System.Drawing.Point(173, 90);
            this.textBoxBanterLine.Name = "textBoxBanterLine";
            this.textBoxBanterLine.Size = new System.Drawing.Size(668, 20);
            this.textBoxBanterLine.TabIndex = 2;
            // 
            // dataGridViewBanterLines
            // 
            this.dataGridViewBanterLines.AllowUserToAddRows = false;
            this.dataGridViewBanterLines.AllowUserToDeleteRows = false;
            this.dataGridViewBanterLines.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.dataGridViewBanterLines.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewBanterLines.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewBanterLines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BanterID,
            this.Line});
            this.dataGridViewBanterLines.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewBanterLines.Location = new System.Drawing.Point(19, 125);
            this.dataGridViewBanterLines.Name = "dataGridViewBanterLines";
            this.dataGridViewBanterLines.RowHeadersVisible = false;
            this.dataGridViewBanterLines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBanterLines.Size = new System.Drawing.Size(822, 206);
            this.dataGridViewBanterLines.TabIndex = 4;
            // 
            // BanterID
            // 
            this.BanterID.FillWeight = 20F;
            this.BanterID.HeaderText = "ID";
            this.BanterID.Name = "BanterID";
            // 
            // Line
            // 
            this.Line.HeaderText = "Line";
            this.Line.Name = "Line";
            // 
            // Banter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 412);
            this.Controls.Add(this.buttonBanterFinish);
            this.Controls.Add(this.groupBox1);
            this.Name = "Banter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Banter";
            this.Load += new System.EventHandler(this.Banter_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBanterLines)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
