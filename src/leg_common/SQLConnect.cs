using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace leg_common
{
    /// <summary>
    /// The MySQL connection string from the master settings, and a way to run one statement.
    /// </summary>
    public class SQLConnect
    {
        public string ConString;

        public SQLConnect()
        {
            MasterConfig myMasterConfig = new MasterConfig();
            ConString = "server=" + myMasterConfig.Server + ";port=" + myMasterConfig.Port + ";database=" + myMasterConfig.Database +
                        ";uid=" + myMasterConfig.User + ";pwd=" + myMasterConfig.Password + ";";
        }

        /// <summary>
        /// Runs one statement, with the values of its parameters, on its own connection. A MySQL
        /// error is shown in a message box and gives false, so callers return without a message of
        /// their own.
        /// </summary>
        public static bool SQLExecDirect(string sCmd, params MySqlParameter[] aParameters)
        {
            try
            {
                using (MySqlConnection myConn = new MySqlConnection(new SQLConnect().ConString))
                using (MySqlCommand myCmd = new MySqlCommand(sCmd, myConn))
                {
                    myCmd.Parameters.AddRange(aParameters);
                    myConn.Open();
                    myCmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (MySqlException oErr)
            {
                MessageBox.Show("Error " + oErr.Number.ToString() + " has occurred: " + oErr.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
