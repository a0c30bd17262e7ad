using System;
using System.ComponentModel;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace JTT
{
    public class FormHelpAbout : Form
    {
        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Designer Generated Code

        private System.ComponentModel.IContainer components;

        // The Windows Forms Designer requires the following procedure.  
        // It can be modified by using the Windows Forms Designer.
        // It is not recommended to modify it by using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHelpAbout));
            this.tabControlHelpAbout = new System.Windows.Forms.TabControl();
            this.tabPageHelp = new System.Windows.Forms.TabPage();
            this.richTextBoxHelp = new System.Windows.Forms.RichTextBox();
            this.tabPageAbout = new System.Windows.Forms.TabPage();
            this.lblAboutCopyright = new System.Windows.Forms.Label();
            this.lnkAboutJED = new System.Windows.Forms.LinkLabel();
            this.pictureBoxAbout = new System.Windows.Forms.PictureBox();
            this.lblAboutVersion = new System.Windows.Forms.Label();
            this.lnkAboutHomepage = new System.Windows.Forms.LinkLabel();
            this.lblAboutTitle = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControlHelpAbout.SuspendLayout();
            this.tabPageHelp.SuspendLayout();
            this.tabPageAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbout)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlHelpAbout
            // 
            this.tabControlHelpAbout.Controls.Add(this.tabPageHelp);
            this.tabControlHelpAbout.Controls.Add(this.tabPageAbout);
            this.tabControlHelpAbout.Location = new System.Drawing.Point(12, 12);
            this.tabControlHelpAbout.Name = "tabControlHelpAbout";
            this.tabControlHelpAbout.SelectedIndex = 0;
            this.tabControlHelpAbout.Size = new System.Drawing.Size(360, 268);
            this.tabControlHelpAbout.TabIndex = 1;
            // 
            // tabPageHelp
            // 
            this.tabPageHelp.Controls.Add(this.richTextBoxHelp);
            this.tabPageHelp.Location = new System.Drawing.Point(4, 22);
            this.tabPageHelp.Name = "tabPageHelp";
            this.tabPageHelp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHelp.Size = new System.Drawing.Size(352, 242);
            this.tabPageHelp.TabIndex = 0;
            this.tabPageHelp.Text = "Help";
            this.tabPageHelp.UseVisualStyleBackColor = true;
            // 
            // richTextBoxHelp
            // 
            this.richTextBoxHelp.DetectUrls = false;
            this.richTextBoxHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxHelp.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxHelp.Name = "richTextBoxHelp";
            this.richTextBoxHelp.ReadOnly = true;
            this.richTextBoxHelp.Size = new System.Drawing.Size(346, 236);
            this.richTextBoxHelp.TabIndex = 0;
            this.richTextBoxHelp.Text = resources.GetString("richTextBoxHelp.Text");
            // 
            // tabPageAbout
            // 
            this.tabPageAbout.Controls.Add(this.lblAboutCopyright);
            this.tabPageAbout.Controls.Add(this.lnkAboutJED);
            this.tabPageAbout.Controls.Add(this.pictureBoxAbout);
            this.tabPageAbout.Controls.Add(this.lblAboutVersion);
            this.tabPageAbout.Controls.Add(this.lnkAboutHomepage);
            this.tabPageAbout.Controls.Add(this.lblAboutTitle);
            this.tabPageAbout.Location = new System.Drawing.Point(4, 22);
            this.tabPageAbout.Name = "tabPageAbout";
            this.tabPageAbout.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAbout.Size = new System.Drawing.Size(352, 242);
            this.tabPageAbout.TabIndex = 1;
            this.tabPageAbout.Text = "About";
            this.tabPageAbout.UseVisualStyleBackColor = true;
            // 
            // lblAboutCopyright
            // 
            this.lblAboutCopyright.AutoSize = true;
            this.lblAboutCopyright.Location = new System.Drawing.Point(68, 89);
            this.lblAboutCopyright.Name = "lblAboutCopyright";
            this.lblAboutCopyright.Size = new System.Drawing.Size(235, 65);
            this.lblAboutCopyright.TabIndex = 2;
            this.lblAboutCopyright.Text = "Copyright © 2007-2013 Jane Sample\r\nAll rights reserved.\r\n\r\nReleased under GNU Ge" +
                "neral Public License.\r\nVisit http://www.gnu.org/licenses/ for more info.";
            // 
            // lnkAboutJED
            // 
            this.lnkAboutJED.AutoSize = true;
            this.lnkAboutJED.Location = new System.Drawing.Point(68, 206);
            this.lnkAboutJED.Name = "lnkAboutJED";
            this.lnkAboutJED.Size = new System.Drawing.Size(142, 13);
            this.lnkAboutJED.TabIndex = 4;
            this.lnkAboutJED.TabStop = true;
            this.lnkAboutJED.Text = "Joomla! Extensions Directory";
            this.lnkAboutJED.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAboutJED_LinkClicked);
            // 
            // pictureBoxAbout
            // 
            this.pictureBoxAbout.ErrorImage = null;
            this.pictureBoxAbout.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAbout.Image")));
            this.pictureBoxAbout.InitialImage = null;
            this.pictureBoxAbout.Location = new System.Drawing.Point(18, 24);
            this.pictureBoxAbout.Name = "pictureBoxAbout";
            this.pictureBoxAbout.Size = new System.Drawing.Size(38, 38);
            this.pictureBoxAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxAbout.TabIndex = 5;
            this.pictureBoxAbout.TabStop = false;
            // 
            // lblAboutVersion
            // 
            this.lblAboutVersion.AutoSize = true;
            this.lblAboutVersion.Location = new System.Drawing.Point(68, 50);
            this.lblAboutVersion.Name = "lblAboutVersion";
            this.lblAboutVersion.Size = new System.Drawing.Size(63, 13);
            this.lblAboutVersion.TabIndex = 1;
            this.lblAboutVersion.Text = "Version Info";
            // 
            // lnkAboutHomepage
            // 
            this.lnkAboutHomepage.AutoSize = true;
            this.lnkAboutHomepage.Location = new System.Drawing.Point(68, 180);
            this.lnkAboutHomepage.Name = "lnkAboutHomepage";
            this.lnkAboutHomepage.Size = new System.Drawing.Size(59, 13);
            this.lnkAboutHomepage.TabIndex = 3;
            this.lnkAboutHomepage.TabStop = true;
            this.lnkAboutHomepage.Text = "Homepage";
            this.lnkAboutHomepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAboutHomepage_LinkClicked);
            // 
            // lblAboutTitle
            // 
            this.lblAboutTitle.AutoSize = true;
            this.lblAboutTitle.Location = new System.Drawing.Point(68, 24);
            this.lblAboutTitle.Name = "lblAboutTitle";
            this.lblAboutTitle.Size = new System.Drawing.Size(129, 13);
            this.lblAboutTitle.TabIndex = 0;
            this.lblAboutTitle.Text = "Joomla! Template Toolbar";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(282, 292);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormHelpAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(384, 332);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tabControlHelpAbout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHelpAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help and About";
            this.tabControlHelpAbout.ResumeLayout(false);
            this.tabPageHelp.ResumeLayout(false);
            this.tabPageAbout.ResumeLayout(false);
            this.tabPageAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbout)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        #region Windows Designer Generated Code


        private System.Windows.Forms.TabControl tabControlHelpAbout;
        private System.Windows.Forms.TabPage tabPageHelp;
        private System.Windows.Forms.RichTextBox richTextBoxHelp;
        private System.Windows.Forms.TabPage tabPageAbout;
        private System.Windows.Forms.LinkLabel lnkAboutJED;
        private System.Windows.Forms.PictureBox pictureBoxAbout;
        private System.Windows.Forms.Label lblAboutVersion;
        private System.Windows.Forms.LinkLabel lnkAboutHomepage;
        private System.Windows.Forms.Label lblAboutTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblAboutCopyright;
        #endregion

        public FormHelpAbout()
        {
            this.InitializeComponent();

            this.Load += new EventHandler(FormHelpAbout_Load);
        }

        void FormHelpAbout_Load(object sender, EventArgs e)
        {
            this.lblAboutVersion.Text = "Version " + Assembly.GetEntryAssembly().GetName().Version.ToString();
        }

        private void lnkAboutHomepage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.templatetoolbar.example/");
        }

        private void lnkAboutJED_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://extensions.joomla.org/extensions/tools/design-tools/3349");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {

            this.Close();
        }

    }
}
