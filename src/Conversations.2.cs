/*
 * A Windows Forms editor for conversation lines stored in a MySQL table named from the configured
 * prefix plus "_convos". Each row holds a group ID, a timing value, an object tag and a message
 * line. Each handler opens its own connection, runs one command, and then refills the group combo
 * box and/or the message grid from the table. Rows are added from the four input boxes and deleted
 * by matching group, timing and tag. Double-clicking a row copies it back into the inputs for
 * editing.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace Legends_Banter_Plugin
{
    public partial class Conversations : Form
    {
        /// <summary>
        /// Supplies ConString; every handler builds a new connection from it rather than sharing
        /// one open connection.
        /// </summary>
        leg_common.SQLConnect mysConnect = new leg_common.SQLConnect();
        /// <summary>
        /// Supplies BanterDBPrefix, which is concatenated into every table name as prefix +
        /// "_convos".
        /// </summary>
        leg_common.BanterConfig myConfig = new leg_common.BanterConfig();


        public Conversations()
        {
            // Builds the controls and attaches the Load, click, TextChanged, SelectedIndexChanged
            // and CellDoubleClick handlers below.
            InitializeComponent();
        }

        /// <summary>
        /// Fills the combo with one entry per group and the grid with every row of every group. The
        /// two blocks are separate, so a failure in the first still lets the grid load.
        /// </summary>
        private void Conversations_Load(object sender, EventArgs e)
        {
            try
            {
                // GROUP BY `ConvoID` yields one row per group for the combo. The combo is Sorted,
                // so its display order is alphabetical whatever the query returns.
                string mysqlQuery = "SELECT * FROM `" + myConfig.BanterDBPrefix + "_convos` GROUP BY `ConvoID` ORDER BY `ConvoID`, CAST(TimingID AS SIGNED) ASC";
                MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
                MySqlCommand myCommand = new MySqlCommand(mysqlQuery, myConnection);
                myConnection.Open();
                MySqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    // Column 0 of the result is taken as the group ID.
                    String IDValue = myReader.GetString(0);
                    comboBoxConvoGroups.Items.Add(IDValue);
                }
                myReader.Close();
                myConnection.Close();
            }

            catch (MySqlException myException)
            {
                // Only MySqlException is caught here; any other exception type leaves the handler.
                MessageBox.Show("Error " + myException.Number + " has occurred: " + myException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                // CAST(TimingID AS SIGNED) sorts timings as numbers, so within a group "2" comes
                // before "10", where a text sort would put "10" first.
                string mysqlQueryAlt = "SELECT * FROM `" + myConfig.BanterDBPrefix + "_convos` ORDER BY `ConvoID`, CAST(TimingID AS SIGNED) ASC";
                MySqlConnection myConnectionAlt = new MySqlConnection(mysConnect.ConString);
                MySqlCommand myCommandAlt = new MySqlCommand(mysqlQueryAlt, myConnectionAlt);
                myConnectionAlt.Open();
                MySqlDataReader myReaderAlt = myCommandAlt.ExecuteReader();
                while (myReaderAlt.Read())
                {
                    String IDValue = myReaderAlt.GetString(0);
                    Object TimerValue = myReaderAlt.GetValue(1);
                    Object ObjectTagValue = myReaderAlt.GetValue(2);
                    Object MessageValue = myReaderAlt.GetValue(3);
                    // Grid columns are ID, Message, Object Tag, Delay Timer. Reader column 3 goes
                    // to grid column 1, and reader column 1 goes to grid column 3. The remove and
                    // double-click handlers rely on this layout.
                    dataGridViewConvoMessages.Rows.Add(IDValue, MessageValue, ObjectTagValue, TimerValue);
                }
                myReaderAlt.Close();
                myConnectionAlt.Close();
            }

            catch (MySqlException myException)
            {
                MessageBox.Show("Error " + myException.Number + " has occurred: " + myException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the four inputs, inserts one row, then refreshes the combo and the grid.
        /// Afterwards it keeps the group text so further lines can be added to the same group.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {

            // The checks run in this order, and only the first empty box is reported. They compare
            // only against the empty string, so a box holding just spaces passes.
            if (textBoxConvoGroup.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("You must either select a Convo Group or enter a new one in the text box provided to add a new entry.", "No Convo Group", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            if (textBoxConvoMessage.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("You must enter a new conversation message in the text box provided to add a new entry.", "No Convo Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            if (textBoxDelay.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("You must enter a time to start this line of conversation.", "No Time Delay", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            if (textBoxObjectTag.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("You must enter the tag of an NPC of placeable object for this line.", "No Object Tag", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            //Add these lines to the database
            try
            {
                // All four values go in as parameters. Only the table prefix is concatenated into
                // the SQL text.
                string mysqlInsert = "INSERT INTO `" + myConfig.BanterDBPrefix + "_convos` (`ConvoID`, `TimingID`, `NPCTag`, `Line`) " +
                    "VALUES (@ConvoID, @TimingID, @NPCTag, @Line)";
                MySqlConnection myConnectionInsert = new MySqlConnection(mysConnect.ConString);
                MySqlCommand myCommandInsert = new MySqlCommand(mysqlInsert, myConnectionInsert);
                // The group, timing and tag values pass through
                // leg_common.Utility.GetCleanTagString. The message line is stored exactly as
                // typed.
                myCommandInsert.Parameters.AddWithValue("@ConvoID", leg_common.Utility.GetCleanTagString(textBoxConvoGroup.Text));
                myCommandInsert.Parameters.AddWithValue("@TimingID", leg_common.Utility.GetCleanTagString(textBoxDelay.Text));
                myCommandInsert.Parameters.AddWithValue("@NPCTag", leg_common.Utility.GetCleanTagString(textBoxObjectTag.Text));
                myCommandInsert.Parameters.AddWithValue("@Line", textBoxConvoMessage.Text);
                myConnectionInsert.Open();
                myCommandInsert.ExecuteNonQuery();
                myConnectionInsert.Close();
            }

            catch (MySqlException myException)
            {
                MessageBox.Show("Error " + myException.Number + " has occurred: " + myException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here skips the refresh and the clearing of inputs, so the user's
                // entries stay in place after a failed insert.
                return;
            }

            //Clear and update the selection dialog
            comboBoxConvoGroups.Items.Clear();

            //Update our selection list
            try
            {
                // Same per-group query as on load; it rebuilds the combo list that was cleared
                // just before.
                string mysqlQuery = "SELECT * FROM `" + myConfig.BanterDBPrefix + "_convos` GROUP BY `ConvoID` ORDER BY `ConvoID`, CAST(TimingID AS SIGNED) ASC";
                MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
                MySqlCommand myCommand = new MySqlCommand(mysqlQuery, myConnection);
                myConnection.Open();
                MySqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    String IDValue = myReader.GetString(0);
                    comboBoxConvoGroups.Items.Add(IDValue);
                }
                myReader.Close();
                myConnection.Close();
            }

            catch (MySqlException myException)
            {
                MessageBox.Show("Error " + myException.Number + " has occurred: " + myException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //Dump the Datagrid after clearing it
            dataGridViewConvoMessages.Rows.Clear();
            //Show the Datagrid entries

            try
            {
                // Unlike the load, the grid is limited to rows whose group equals the combo's text
                // at this point.
                string mysqlQueryAlt = "SELECT * FROM `" + myConfig.BanterDBPrefix + "_convos` WHERE `ConvoID` = @ConvoID ORDER BY `ConvoID`, CAST(TimingID AS SIGNED) ASC";
                MySqlConnection myConnectionAlt = new MySqlConnection(mysConnect.ConString);
                MySqlCommand myCommandAlt = new MySqlCommand(mysqlQueryAlt, myConnectionAlt);
                myCommandAlt.Parameters.AddWithValue("@ConvoID", comboBoxConvoGroups.Text);
                myConnectionAlt.Open();
                MySqlDataReader myReaderAlt = myCommandAlt.ExecuteReader();
                while (myReaderAlt.Read())
                {
                    String IDValue = myReaderAlt.GetString(0);
                    Object TimerValue = myReaderAlt.GetValue(1);
                    Object ObjectTagValue = myReaderAlt.GetValue(2);
                    Object MessageValue = myReaderAlt.GetValue(3);
                    dataGridViewConvoMessages.Rows.Add(IDValue, MessageValue, ObjectTagValue, TimerValue);
                }
                myReaderAlt.Close();
                myConnectionAlt.Close();
            }

            catch (MySqlException myException)
            {
                MessageBox.Show("Error " + myException.Number + " has occurred: " + myException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Shows the group just used. The message, delay and tag boxes are emptied and focus
            // moves to the message box, ready for the next line.
            comboBoxConvoGroups.Text = textBoxConvoGroup.Text;
            textBoxConvoMessage.Text = "";
            textBoxDelay.Text = "";
            textBoxObjectTag.Text = "";
            textBoxConvoMessage.Focus();

        }

        /// <summary>
        /// Works on the grid's current cell; with an empty grid there is none and nothing is
        /// removed. The row leaves the grid before the database delete runs, so it stays gone from
        /// the grid even if the delete reports an error.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (dataGridViewConvoMessages.CurrentCell == null)
                return;

            //Store the key columns as variables until we can remove this entry from the database
            String ConvoID = dataGridViewConvoMessages.Rows[dataGridViewConvoMessages.CurrentCell.RowIndex].Cells[0].Value.ToString();
            // Cell 3 is the Delay Timer and cell 2 the Object Tag. Together with cell 0 they form
            // the key that DeleteConvoEntry matches.
            String TimingID = dataGridViewConvoMessages.Rows[dataGridViewConvoMessages.CurrentCell.RowIndex].Cells[3].Value.ToString();
            String NPCTag = dataGridViewConvoMessages.Rows[dataGridViewConvoMessages.CurrentCell.RowIndex].Cells[2].Value.ToString();

            //Remove the selected row
            dataGridViewConvoMessages.Rows.RemoveAt(dataGridViewConvoMessages.CurrentCell.RowIndex);

            // Delete the entry from the SQL database
            DeleteConvoEntry(ConvoID, TimingID, NPCTag);
        }

        /// <summary>
        /// Deletes every table row whose group, timing and tag all equal the given strings. If
        /// several rows share these three values, all of them go. Errors are shown in a message box
        /// and not passed back, so callers proceed as if the delete succeeded.
        /// </summary>
        private void DeleteConvoEntry(String ConvoID, String TimingID, String NPCTag)
        {
            try
            {
                string mysqlDelete = "DELETE FROM `" + myConfig.BanterDBPrefix + "_convos` WHERE `ConvoID` = @ConvoID AND `TimingID` = @TimingID AND `NPCTag` = @NPCTag";
                MySqlConnection myConnectionDelete = new MySqlConnection(mysConnect.ConString);
                MySqlCommand myCommandDelete = new MySqlCommand(mysqlDelete, myConnectionDelete);
                myCommandDelete.Parameters.AddWithValue("@ConvoID", ConvoID);
                myCommandDelete.Parameters.AddWithValue("@TimingID", TimingID);
                myCommandDelete.Parameters.AddWithValue("@NPCTag", NPCTag);
                myConnectionDelete.Open();
                myCommandDelete.ExecuteNonQuery();
                myConnectionDelete.Close();
            }

            catch (MySqlException myException)
            {
                MessageBox.Show("Error " + myException.Number + " has occurred: " + myException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides the form, then closes it.
        /// </summary>
        private void buttonBanterFinish_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Runs on every change to the group box, including changes made in code. It acts only
        /// while the combo is empty, reloading every group's rows into the grid. With a group
        /// chosen, typing leaves the grid unchanged.
        /// </summary>
        private void textBoxConvoGroup_TextChanged(object sender, EventArgs e)
        {
            if (comboBoxConvoGroups.Text == "")
            {
                //Dump the Datagrid after clearing it
                dataGridViewConvoMessages.Rows.Clear();

                try
                {
                    // Same all-rows query and column mapping as the second block of the load.
                    string mysqlQuery = "SELECT * FROM `" + myConfig.BanterDBPrefix + "_convos` ORDER BY `ConvoID`, CAST(TimingID AS SIGNED) ASC";
                    MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
                    MySqlCommand myCommand = new MySqlCommand(mysqlQuery, myConnection);
                    myConnection.Open();
                    MySqlDataReader myReader = myCommand.ExecuteReader();
                    while (myReader.Read())
                    {
                        String IDValue = myReader.GetString(0);
                        Object TimerValue = myReader.GetValue(1);
                        Object ObjectTagValue = myReader.GetValue(2);
                        Object MessageValue = myReader.GetValue(3);
                        dataGridViewConvoMessages.Rows.Add(IDValue, MessageValue, ObjectTagValue, TimerValue);
                    }
                    myReader.Close();
                    myConnection.Close();
                }

                catch (MySqlException myException)
                {
                    MessageBox.Show("Error " + myException.Number + " has occurred: " + myException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void dataGridViewConvoMessages_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a column header comes with row -1 and does nothing.
            if (e.RowIndex < 0)
                return;

            // Read before the row is removed, because the index no longer points at this row
            // afterwards.
            String ConvoID = dataGridViewConvoMessages.Rows[e.RowIndex].Cells[0].Value.ToString();

            //Double clicking an entry should remove it from the database and make it ready again to write/verify
            textBoxConvoMessage.Text = dataGridViewConvoMessages.Rows[e.RowIndex].Cells[1].Value.ToString();
            // The delete below reads the delay and tag back from these boxes. Filling them first
            // makes its key match the grid row's values.
            textBoxObjectTag.Text = dataGridViewConvoMessages.Rows[e.RowIndex].Cells[2].Value.ToString();
            textBoxDelay.Text = dataGridViewConvoMessages.Rows[e.RowIndex].Cells[3].Value.ToString();


            //Remove the selected row
            dataGridViewConvoMessages.Rows.RemoveAt(e.RowIndex);

            //Remove the entry from the database
            DeleteConvoEntry(ConvoID, textBoxDelay.Text, textBoxObjectTag.Text);

            // Setting this text raises textBoxConvoGroup_TextChanged, which with no group chosen
            // reloads the grid, so it comes after the row is read and removed.
            textBoxConvoGroup.Text = ConvoID;
        }

        /// <summary>
        /// Replaces the grid contents with the rows of the selected group only.
        /// </summary>
        private void comboBoxConvoGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Dump the Datagrid after clearing it
            dataGridViewConvoMessages.Rows.Clear();
            try
            {
                string mysqlQuery = "SELECT * FROM `" + myConfig.BanterDBPrefix + "_convos` WHERE `ConvoID` = @ConvoID ORDER BY `ConvoID`, CAST(TimingID AS SIGNED) ASC";
                MySqlConnection myConnection = new MySqlConnection(mysConnect.ConString);
                MySqlCommand myCommand = new MySqlCommand(mysqlQuery, myConnection);
                // The group name goes in as a parameter, so any text in the combo is matched
                // literally against `ConvoID`.
                myCommand.Parameters.AddWithValue("@ConvoID", comboBoxConvoGroups.Text);
                myConnection.Open();
                MySqlDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {
                    String IDValue = myReader.GetString(0);
                    Object TimerValue = myReader.GetValue(1);
                    Object ObjectTagValue = myReader.GetValue(2);
                    Object MessageValue = myReader.GetValue(3);
                    dataGridViewConvoMessages.Rows.Add(IDValue, MessageValue, ObjectTagValue, TimerValue);
                }
                myReader.Close();
                myConnection.Close();
            }

            catch (MySqlException myException)
            {
                MessageBox.Show("Error " + myException.Number + " has occurred: " + myException.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
