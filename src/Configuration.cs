/*
 * Edits the one setting the banter forms read: Load shows the current BanterDBPrefix, Save refuses
 * an empty value, then stores the new one and calls Save on the config, and Cancel closes without
 * touching it.
 */
using System;
using System.Windows.Forms;
using leg_common;

namespace Legends_Banter_Plugin
{
    /// <summary>
    /// File > Configure: the table prefix that every banter query puts before "_convos" and
    /// "_oneliners".
    /// </summary>
    public class Configuration : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxBanterDBPrefix;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;

        BanterConfig myConfig = new BanterConfig();

        public Configuration()
        {
            InitializeComponent();
        }

        private void Configuration_Load(object sender, EventArgs e)
        {
            this.textBoxBanterDBPrefix.Text = myConfig.BanterDBPrefix;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // An empty prefix is refused before anything is set, and the form stays open for
            // another entry.
            if (textBoxBanterDBPrefix.Text == "")
            {
                MessageBox.Show("You must enter a table prefix for the banter tables.", "No Table Prefix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The property is set before Save, so Save persists the new value; the form closes
            // only after both.
            myConfig.BanterDBPrefix = textBoxBanterDBPrefix.Text;
            myConfig.Save();
            Hide();
            Close();
        }

        /// <summary>
        /// Nothing is written here, so any text typed into the box is dropped.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Hide();
            Close();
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

        void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxBanterDBPrefix = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxBanterDBPrefix);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Banter Database";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Table Prefix:";
            // 
            // textBoxBanterDBPrefix
            // 
            this.textBoxBanterDBPrefix.Location = new System.Drawing.Point(100, 23);
            this.textBoxBanterDBPrefix.Name = "textBoxBanterDBPrefix";
            this.textBoxBanterDBPrefix.Size = new System.Drawing.Size(180, 20);
            this.textBoxBanterDBPrefix.TabIndex = 1;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(112, 82);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(96, 33);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "&Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(216, 82);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(96, 33);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // Configuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 127);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.Name = "Configuration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configure";
            this.Load += new System.EventHandler(this.Configuration_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
