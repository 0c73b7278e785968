using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Legends_Banter_Plugin
{
    public partial class Main_Form : Form
    {
        private IContainer components = null;
        private Button buttonQuit;
        private Label labelAppTitle;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem menuConfigure;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem menuBanter;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem menuQuit;
        private ToolStripMenuItem menuEditCreatureBlueprint;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem menuHelpOnlineManual;
        private ToolStripMenuItem menuHelpAbout;
        private ToolStripMenuItem conversationsToolStripMenuItem;
        private ToolStripMenuItem triggerInstanceToolStripMenuItem;
        private void InitializeComponent()
        {
            this.buttonQuit = new Button();
            this.labelAppTitle = new Label();
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.menuConfigure = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.menuBanter = new ToolStripMenuItem();
            this.conversationsToolStripMenuItem = new ToolStripMenuItem();
            this.editToolStripMenuItem = new ToolStripMenuItem();
            this.menuEditCreatureBlueprint = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.menuQuit = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.menuHelpOnlineManual = new ToolStripMenuItem();
            this.menuHelpAbout = new ToolStripMenuItem();
            this.triggerInstanceToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            base.SuspendLayout();
            this.buttonQuit.Location = new Point(309, 205);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new Size(220, 111);
            this.buttonQuit.TabIndex = 14;
            this.buttonQuit.Text = "QUIT";
            this.buttonQuit.UseVisualStyleBackColor = true;
            this.buttonQuit.Click += this.buttonQuit_Click;
            this.labelAppTitle.AutoSize = true;
            this.labelAppTitle.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelAppTitle.Location = new Point(307, 113);
            this.labelAppTitle.Name = "labelAppTitle";
            this.labelAppTitle.Size = new Size(222, 24);
            this.labelAppTitle.TabIndex = 13;
            this.labelAppTitle.Text = "Legends Banter Plugin";
            this.menuStrip1.Items.AddRange(new ToolStripItem[2] { this.fileToolStripMenuItem, this.helpToolStripMenuItem });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(838, 24);
            this.menuStrip1.TabIndex = 15;
            this.menuStrip1.Text = "menuStrip1";
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[7] { this.menuConfigure, this.toolStripMenuItem1, this.menuBanter, this.conversationsToolStripMenuItem, this.editToolStripMenuItem, this.toolStripMenuItem2, this.menuQuit });
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            this.menuConfigure.Name = "menuConfigure";
            this.menuConfigure.Size = new Size(152, 22);
            this.menuConfigure.Text = "Configure";
            this.menuConfigure.Click += this.menuConfigure_Click;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(149, 6);
            this.menuBanter.Name = "menuBanter";
            this.menuBanter.Size = new Size(152, 22);
            this.menuBanter.Text = "Banter";
            this.menuBanter.Click += this.menuBanter_Click;
            this.conversationsToolStripMenuItem.Name = "conversationsToolStripMenuItem";
            this.conversationsToolStripMenuItem.Size = new Size(152, 22);
            this.conversationsToolStripMenuItem.Text = "Conversations";
            this.conversationsToolStripMenuItem.Click += this.conversationsToolStripMenuItem_Click;
            this.editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[2] { this.menuEditCreatureBlueprint, this.triggerInstanceToolStripMenuItem });
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new Size(152, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.menuEditCreatureBlueprint.Name = "menuEditCreatureBlueprint";
            this.menuEditCreatureBlueprint.Size = new Size(170, 22);
            this.menuEditCreatureBlueprint.Text = "Creature Blueprint";
            this.menuEditCreatureBlueprint.Click += this.menuEditCreatureBlueprint_Click;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(149, 6);
            this.menuQuit.Name = "menuQuit";
            this.menuQuit.Size = new Size(152, 22);
            this.menuQuit.Text = "Quit";
            this.menuQuit.Click += this.menuQuit_Click;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[2] { this.menuHelpOnlineManual, this.menuHelpAbout });
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.menuHelpOnlineManual.Name = "menuHelpOnlineManual";
            this.menuHelpOnlineManual.Size = new Size(152, 22);
            this.menuHelpOnlineManual.Text = "Online Manual";
            this.menuHelpOnlineManual.Click += this.menuHelpOnlineManual_Click;
            this.menuHelpAbout.Name = "menuHelpAbout";
            this.menuHelpAbout.Size = new Size(152, 22);
            this.menuHelpAbout.Text = "About";
            this.menuHelpAbout.Click += this.menuHelpAbout_Click;
            this.triggerInstanceToolStripMenuItem.Name = "triggerInstanceToolStripMenuItem";
            this.triggerInstanceToolStripMenuItem.Size = new Size(170, 22);
            this.triggerInstanceToolStripMenuItem.Text = "Trigger Instance";
            this.triggerInstanceToolStripMenuItem.Click += this.triggerInstanceToolStripMenuItem_Click;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(838, 429);
            base.Controls.Add(this.buttonQuit);
            base.Controls.Add(this.labelAppTitle);
            base.Controls.Add(this.menuStrip1);
            base.MainMenuStrip = this.menuStrip1;
            base.Name = "Main_Form";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Legends Banter Plugin v1.5";
            base.Load += this.Main_Form_Load;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
