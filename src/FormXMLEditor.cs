/*
 * Provides a fixed-size dialog for editing a Joomla! template's details: nine metadata text boxes
 * and a one-entry-per-line list of template files. The list can be filled by recursively scanning
 * a chosen folder, which appends relative paths, or by importing an XML file through
 * TemplateDetailsXML, which replaces it. The Export and Copy buttons each open a small menu that
 * picks the Joomla! version. Each menu choice passes the current field values and list lines to
 * TemplateDetailsXML.ExportTemplateDetailsXML with a "Write" or "Copy" mode string.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

using JTT.Classes;

namespace JTT
{
	public class FormXMLEditor : Form
	{
		/// <summary>
		/// Owns the tooltip, so the Dispose override releases it along with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private GroupBox groupBoxTemplateInfo;
		private GroupBox groupBoxTemplateFiles;
		private Button btnXMLImport;
		private Button btnXMLExport;
		private Button btnXMLClose;
		private Label lblTemplateInfoGeneral;
		private Label lblTemplateFilesGeneral;
		private Label lblTemplateInfoName;
		private TextBox txtBxTemplateInfoName;
		private TextBox txtBxTemplateInfoDescription;
		private TextBox txtBxTemplateInfoLicense;
		private TextBox txtBxTemplateInfoCopyright;
		private TextBox txtBxTemplateInfoWeb;
		private TextBox txtBxTemplateInfoEmail;
		private TextBox txtBxTemplateInfoAuthor;
		private TextBox txtBxTemplateInfoCreationDate;
		private TextBox txtBxTemplateInfoVersion;
		private PictureBox pictureBoxDatePicker;
		private Label lblTemplateInfoDescription;
		private Label lblTemplateInfoLicense;
		private Label lblTemplateInfoCopyright;
		private Label lblTemplateInfoWeb;
		private Label lblTemplateInfoEmail;
		private Label lblTemplateInfoAuthor;
		private Label lblTemplateInfoCreationDate;
		private Label lblTemplateInfoVersion;
		private Button btnTemplateFilesBrowse;
		private RichTextBox richTextBoxTemplateFiles;
		private FolderBrowserDialog folderBrowserDialog;
		private OpenFileDialog openFileDialog;
		private SaveFileDialog saveFileDialog;
		private MonthCalendar monthCalendar;
		private Button btnXMLCopy;
		private ContextMenu contextMenuExport;
		private MenuItem menuItemExport15;
		private MenuItem menuItemExport16;
		private ContextMenu contextMenuClipboard;
		private MenuItem menuItemClipboard15;
		private MenuItem menuItemClipboard16;
		private PictureBox pictureBoxHint;
		private ToolTip toolTipHint;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The calendar starts hidden and is toggled by the small date-picker
		/// image. The file list starts with a default set of entries. Close is also the
		/// CancelButton, so Esc closes the dialog.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JTT.FormXMLEditor));
			this.groupBoxTemplateInfo = new System.Windows.Forms.GroupBox();
			this.monthCalendar = new System.Windows.Forms.MonthCalendar();
			this.lblTemplateInfoDescription = new System.Windows.Forms.Label();
			this.lblTemplateInfoLicense = new System.Windows.Forms.Label();
			this.lblTemplateInfoCopyright = new System.Windows.Forms.Label();
			this.lblTemplateInfoWeb = new System.Windows.Forms.Label();
			this.lblTemplateInfoEmail = new System.Windows.Forms.Label();
			this.lblTemplateInfoAuthor = new System.Windows.Forms.Label();
			this.lblTemplateInfoCreationDate = new System.Windows.Forms.Label();
			this.lblTemplateInfoVersion = new System.Windows.Forms.Label();
			this.pictureBoxDatePicker = new System.Windows.Forms.PictureBox();
			this.txtBxTemplateInfoDescription = new System.Windows.Forms.TextBox();
			this.txtBxTemplateInfoLicense = new System.Windows.Forms.TextBox();
			this.txtBxTemplateInfoCopyright = new System.Windows.Forms.TextBox();
			this.txtBxTemplateInfoWeb = new System.Windows.Forms.TextBox();
			this.txtBxTemplateInfoEmail = new System.Windows.Forms.TextBox();
			this.txtBxTemplateInfoAuthor = new System.Windows.Forms.TextBox();
			this.txtBxTemplateInfoCreationDate = new System.Windows.Forms.TextBox();
			this.txtBxTemplateInfoVersion = new System.Windows.Forms.TextBox();
			this.txtBxTemplateInfoName = new System.Windows.Forms.TextBox();
			this.lblTemplateInfoName = new System.Windows.Forms.Label();
			this.lblTemplateInfoGeneral = new System.Windows.Forms.Label();
			this.groupBoxTemplateFiles = new System.Windows.Forms.GroupBox();
			this.pictureBoxHint = new System.Windows.Forms.PictureBox();
			this.richTextBoxTemplateFiles = new System.Windows.Forms.RichTextBox();
			this.btnTemplateFilesBrowse = new System.Windows.Forms.Button();
			this.lblTemplateFilesGeneral = new System.Windows.Forms.Label();
			this.btnXMLImport = new System.Windows.Forms.Button();
			this.btnXMLExport = new System.Windows.Forms.Button();
			this.btnXMLClose = new System.Windows.Forms.Button();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.btnXMLCopy = new System.Windows.Forms.Button();
			this.contextMenuExport = new System.Windows.Forms.ContextMenu();
			this.menuItemExport15 = new System.Windows.Forms.MenuItem();
			this.menuItemExport16 = new System.Windows.Forms.MenuItem();
			this.contextMenuClipboard = new System.Windows.Forms.ContextMenu();
			this.menuItemClipboard15 = new System.Windows.Forms.MenuItem();
			this.menuItemClipboard16 = new System.Windows.Forms.MenuItem();
			this.toolTipHint = new System.Windows.Forms.ToolTip(this.components);
			this.groupBoxTemplateInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDatePicker)).BeginInit();
			this.groupBoxTemplateFiles.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHint)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxTemplateInfo
			// 
			this.groupBoxTemplateInfo.Controls.Add(this.monthCalendar);
			this.groupBoxTemplateInfo.Controls.Add(this.lblTemplateInfoDescription);
			this.groupBoxTemplateInfo.Controls.Add(this.lblTemplateInfoLicense);
			this.groupBoxTemplateInfo.Controls.Add(this.lblTemplateInfoCopyright);
			this.groupBoxTemplateInfo.Controls.Add(this.lblTemplateInfoWeb);
			this.groupBoxTemplateInfo.Controls.Add(this.lblTemplateInfoEmail);
			this.groupBoxTemplateInfo.Controls.Add(this.lblTemplateInfoAuthor);
			this.groupBoxTemplateInfo.Controls.Add(this.lblTemplateInfoCreationDate);
			this.groupBoxTemplateInfo.Controls.Add(this.lblTemplateInfoVersion);
			this.groupBoxTemplateInfo.Controls.Add(this.pictureBoxDatePicker);
			this.groupBoxTemplateInfo.Controls.Add(this.txtBxTemplateInfoDescription);
			this.groupBoxTemplateInfo.Controls.Add(this.txtBxTemplateInfoLicense);
			this.groupBoxTemplateInfo.Controls.Add(this.txtBxTemplateInfoCopyright);
			this.groupBoxTemplateInfo.Controls.Add(this.txtBxTemplateInfoWeb);
			this.groupBoxTemplateInfo.Controls.Add(this.txtBxTemplateInfoEmail);
			this.groupBoxTemplateInfo.Controls.Add(this.txtBxTemplateInfoAuthor);
			this.groupBoxTemplateInfo.Controls.Add(this.txtBxTemplateInfoCreationDate);
			this.groupBoxTemplateInfo.Controls.Add(this.txtBxTemplateInfoVersion);
			this.groupBoxTemplateInfo.Controls.Add(this.txtBxTemplateInfoName);
			this.groupBoxTemplateInfo.Controls.Add(this.lblTemplateInfoName);
			this.groupBoxTemplateInfo.Controls.Add(this.lblTemplateInfoGeneral);
			this.groupBoxTemplateInfo.Location = new System.Drawing.Point(12, 12);
			this.groupBoxTemplateInfo.Name = "groupBoxTemplateInfo";
			this.groupBoxTemplateInfo.Size = new System.Drawing.Size(270, 328);
			this.groupBoxTemplateInfo.TabIndex = 4;
			this.groupBoxTemplateInfo.TabStop = false;
			this.groupBoxTemplateInfo.Text = "Template Info";
			// 
			// monthCalendar
			// 
			this.monthCalendar.Location = new System.Drawing.Point(27, 149);
			this.monthCalendar.Name = "monthCalendar";
			this.monthCalendar.TabIndex = 9;
			this.monthCalendar.Visible = false;
			// 
			// lblTemplateInfoDescription
			// 
			this.lblTemplateInfoDescription.AutoSize = true;
			this.lblTemplateInfoDescription.Location = new System.Drawing.Point(22, 286);
			this.lblTemplateInfoDescription.Name = "lblTemplateInfoDescription";
			this.lblTemplateInfoDescription.Size = new System.Drawing.Size(63, 13);
			this.lblTemplateInfoDescription.TabIndex = 19;
			this.lblTemplateInfoDescription.Text = "Description:";
			// 
			// lblTemplateInfoLicense
			// 
			this.lblTemplateInfoLicense.AutoSize = true;
			this.lblTemplateInfoLicense.Location = new System.Drawing.Point(22, 260);
			this.lblTemplateInfoLicense.Name = "lblTemplateInfoLicense";
			this.lblTemplateInfoLicense.Size = new System.Drawing.Size(47, 13);
			this.lblTemplateInfoLicense.TabIndex = 18;
			this.lblTemplateInfoLicense.Text = "License:";
			// 
			// lblTemplateInfoCopyright
			// 
			this.lblTemplateInfoCopyright.AutoSize = true;
			this.lblTemplateInfoCopyright.Location = new System.Drawing.Point(22, 234);
			this.lblTemplateInfoCopyright.Name = "lblTemplateInfoCopyright";
			this.lblTemplateInfoCopyright.Size = new System.Drawing.Size(54, 13);
			this.lblTemplateInfoCopyright.TabIndex = 17;
			this.lblTemplateInfoCopyright.Text = "Copyright:";
			// 
			// lblTemplateInfoWeb
			// 
			this.lblTemplateInfoWeb.AutoSize = true;
			this.lblTemplateInfoWeb.Location = new System.Drawing.Point(22, 208);
			this.lblTemplateInfoWeb.Name = "lblTemplateInfoWeb";
			this.lblTemplateInfoWeb.Size = new System.Drawing.Size(74, 13);
			this.lblTemplateInfoWeb.TabIndex = 16;
			this.lblTemplateInfoWeb.Text = "Author\'s Web:";
			// 
			// lblTemplateInfoEmail
			// 
			this.lblTemplateInfoEmail.AutoSize = true;
			this.lblTemplateInfoEmail.Location = new System.Drawing.Point(22, 182);
			this.lblTemplateInfoEmail.Name = "lblTemplateInfoEmail";
			this.lblTemplateInfoEmail.Size = new System.Drawing.Size(76, 13);
			this.lblTemplateInfoEmail.TabIndex = 15;
			this.lblTemplateInfoEmail.Text = "Author\'s Email:";
			// 
			// lblTemplateInfoAuthor
			// 
			this.lblTemplateInfoAuthor.AutoSize = true;
			this.lblTemplateInfoAuthor.Location = new System.Drawing.Point(22, 156);
			this.lblTemplateInfoAuthor.Name = "lblTemplateInfoAuthor";
			this.lblTemplateInfoAuthor.Size = new System.Drawing.Size(41, 13);
			this.lblTemplateInfoAuthor.TabIndex = 14;
			this.lblTemplateInfoAuthor.Text = "Author:";
			// 
			// lblTemplateInfoCreationDate
			// 
			this.lblTemplateInfoCreationDate.AutoSize = true;
			this.lblTemplateInfoCreationDate.Location = new System.Drawing.Point(22, 130);
			this.lblTemplateInfoCreationDate.Name = "lblTemplateInfoCreationDate";
			this.lblTemplateInfoCreationDate.Size = new System.Drawing.Size(75, 13);
			this.lblTemplateInfoCreationDate.TabIndex = 13;
			this.lblTemplateInfoCreationDate.Text = "Creation Date:";
			// 
			// lblTemplateInfoVersion
			// 
			this.lblTemplateInfoVersion.AutoSize = true;
			this.lblTemplateInfoVersion.Location = new System.Drawing.Point(22, 104);
			this.lblTemplateInfoVersion.Name = "lblTemplateInfoVersion";
			this.lblTemplateInfoVersion.Size = new System.Drawing.Size(45, 13);
			this.lblTemplateInfoVersion.TabIndex = 12;
			this.lblTemplateInfoVersion.Text = "Version:";
			// 
			// pictureBoxDatePicker
			// 
			this.pictureBoxDatePicker.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDatePicker.Image")));
			this.pictureBoxDatePicker.Location = new System.Drawing.Point(232, 129);
			this.pictureBoxDatePicker.Name = "pictureBoxDatePicker";
			this.pictureBoxDatePicker.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxDatePicker.TabIndex = 5;
			this.pictureBoxDatePicker.TabStop = false;
			this.pictureBoxDatePicker.Click += new System.EventHandler(this.pictureBoxDatePicker_Click);
			// 
			// txtBxTemplateInfoDescription
			// 
			this.txtBxTemplateInfoDescription.Location = new System.Drawing.Point(113, 283);
			this.txtBxTemplateInfoDescription.Name = "txtBxTemplateInfoDescription";
			this.txtBxTemplateInfoDescription.Size = new System.Drawing.Size(135, 20);
			this.txtBxTemplateInfoDescription.TabIndex = 8;
			// 
			// txtBxTemplateInfoLicense
			// 
			this.txtBxTemplateInfoLicense.Location = new System.Drawing.Point(113, 257);
			this.txtBxTemplateInfoLicense.Name = "txtBxTemplateInfoLicense";
			this.txtBxTemplateInfoLicense.Size = new System.Drawing.Size(135, 20);
			this.txtBxTemplateInfoLicense.TabIndex = 7;
			// 
			// txtBxTemplateInfoCopyright
			// 
			this.txtBxTemplateInfoCopyright.Location = new System.Drawing.Point(113, 231);
			this.txtBxTemplateInfoCopyright.Name = "txtBxTemplateInfoCopyright";
			this.txtBxTemplateInfoCopyright.Size = new System.Drawing.Size(135, 20);
			this.txtBxTemplateInfoCopyright.TabIndex = 6;
			// 
			// txtBxTemplateInfoWeb
			// 
			this.txtBxTemplateInfoWeb.Location = new System.Drawing.Point(113, 205);
			this.txtBxTemplateInfoWeb.Name = "txtBxTemplateInfoWeb";
			this.txtBxTemplateInfoWeb.Size = new System.Drawing.Size(135, 20);
			this.txtBxTemplateInfoWeb.TabIndex = 5;
			this.txtBxTemplateInfoWeb.Text = "http://";
			// 
			// txtBxTemplateInfoEmail
			// 
			this.txtBxTemplateInfoEmail.Location = new System.Drawing.Point(113, 179);
			this.txtBxTemplateInfoEmail.Name = "txtBxTemplateInfoEmail";
			this.txtBxTemplateInfoEmail.Size = new System.Drawing.Size(135, 20);
			this.txtBxTemplateInfoEmail.TabIndex = 4;
			// 
			// txtBxTemplateInfoAuthor
			// 
			this.txtBxTemplateInfoAuthor.Location = new System.Drawing.Point(113, 153);
			this.txtBxTemplateInfoAuthor.Name = "txtBxTemplateInfoAuthor";
			this.txtBxTemplateInfoAuthor.Size = new System.Drawing.Size(135, 20);
			this.txtBxTemplateInfoAuthor.TabIndex = 3;
			// 
			// txtBxTemplateInfoCreationDate
			// 
			this.txtBxTemplateInfoCreationDate.Location = new System.Drawing.Point(113, 127);
			this.txtBxTemplateInfoCreationDate.Name = "txtBxTemplateInfoCreationDate";
			this.txtBxTemplateInfoCreationDate.Size = new System.Drawing.Size(113, 20);
			this.txtBxTemplateInfoCreationDate.TabIndex = 2;
			// 
			// txtBxTemplateInfoVersion
			// 
			this.txtBxTemplateInfoVersion.Location = new System.Drawing.Point(113, 101);
			this.txtBxTemplateInfoVersion.Name = "txtBxTemplateInfoVersion";
			this.txtBxTemplateInfoVersion.Size = new System.Drawing.Size(135, 20);
			this.txtBxTemplateInfoVersion.TabIndex = 1;
			// 
			// txtBxTemplateInfoName
			// 
			this.txtBxTemplateInfoName.Location = new System.Drawing.Point(113, 75);
			this.txtBxTemplateInfoName.Name = "txtBxTemplateInfoName";
			this.txtBxTemplateInfoName.Size = new System.Drawing.Size(135, 20);
			this.txtBxTemplateInfoName.TabIndex = 0;
			// 
			// lblTemplateInfoName
			// 
			this.lblTemplateInfoName.AutoSize = true;
			this.lblTemplateInfoName.Location = new System.Drawing.Point(22, 78);
			this.lblTemplateInfoName.Name = "lblTemplateInfoName";
			this.lblTemplateInfoName.Size = new System.Drawing.Size(38, 13);
			this.lblTemplateInfoName.TabIndex = 11;
			this.lblTemplateInfoName.Text = "Name:";
			// 
			// lblTemplateInfoGeneral
			// 
			this.lblTemplateInfoGeneral.Location = new System.Drawing.Point(22, 26);
			this.lblTemplateInfoGeneral.Name = "lblTemplateInfoGeneral";
			this.lblTemplateInfoGeneral.Size = new System.Drawing.Size(226, 39);
			this.lblTemplateInfoGeneral.TabIndex = 10;
			this.lblTemplateInfoGeneral.Text = "Here you can add or edit general template information and write it to a templateD" +
    "etails.xml file.";
			// 
			// groupBoxTemplateFiles
			// 
			this.groupBoxTemplateFiles.Controls.Add(this.pictureBoxHint);
			this.groupBoxTemplateFiles.Controls.Add(this.richTextBoxTemplateFiles);
			this.groupBoxTemplateFiles.Controls.Add(this.btnTemplateFilesBrowse);
			this.groupBoxTemplateFiles.Controls.Add(this.lblTemplateFilesGeneral);
			this.groupBoxTemplateFiles.Location = new System.Drawing.Point(296, 12);
			this.groupBoxTemplateFiles.Name = "groupBoxTemplateFiles";
			this.groupBoxTemplateFiles.Size = new System.Drawing.Size(270, 328);
			this.groupBoxTemplateFiles.TabIndex = 5;
			this.groupBoxTemplateFiles.TabStop = false;
			this.groupBoxTemplateFiles.Text = "Template Files";
			// 
			// pictureBoxHint
			// 
			this.pictureBoxHint.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHint.Image")));
			this.pictureBoxHint.Location = new System.Drawing.Point(19, 277);
			this.pictureBoxHint.Name = "pictureBoxHint";
			this.pictureBoxHint.Size = new System.Drawing.Size(26, 26);
			this.pictureBoxHint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBoxHint.TabIndex = 6;
			this.pictureBoxHint.TabStop = false;
			this.toolTipHint.SetToolTip(this.pictureBoxHint, resources.GetString("pictureBoxHint.ToolTip"));
			// 
			// richTextBoxTemplateFiles
			// 
			this.richTextBoxTemplateFiles.Location = new System.Drawing.Point(25, 75);
			this.richTextBoxTemplateFiles.Name = "richTextBoxTemplateFiles";
			this.richTextBoxTemplateFiles.Size = new System.Drawing.Size(223, 196);
			this.richTextBoxTemplateFiles.TabIndex = 0;
			this.richTextBoxTemplateFiles.Text = "index.html\nindex.php\ntemplateDetails.xml\ntemplate_preview.png\ntemplate_thumbnail" +
    ".png\ncss/style.css";
			this.richTextBoxTemplateFiles.WordWrap = false;
			// 
			// btnTemplateFilesBrowse
			// 
			this.btnTemplateFilesBrowse.Location = new System.Drawing.Point(143, 277);
			this.btnTemplateFilesBrowse.Name = "btnTemplateFilesBrowse";
			this.btnTemplateFilesBrowse.Size = new System.Drawing.Size(105, 26);
			this.btnTemplateFilesBrowse.TabIndex = 1;
			this.btnTemplateFilesBrowse.Text = "&Browse...";
			this.btnTemplateFilesBrowse.UseVisualStyleBackColor = true;
			this.btnTemplateFilesBrowse.Click += new System.EventHandler(this.btnTemplateFilesBrowse_Click);
			// 
			// lblTemplateFilesGeneral
			// 
			this.lblTemplateFilesGeneral.Location = new System.Drawing.Point(22, 26);
			this.lblTemplateFilesGeneral.Name = "lblTemplateFilesGeneral";
			this.lblTemplateFilesGeneral.Size = new System.Drawing.Size(226, 39);
			this.lblTemplateFilesGeneral.TabIndex = 2;
			this.lblTemplateFilesGeneral.Text = "Here you can add or edit template files being used and write them to a templateDet" +
    "ails.xml file.";
			// 
			// btnXMLImport
			// 
			this.btnXMLImport.Location = new System.Drawing.Point(12, 352);
			this.btnXMLImport.Name = "btnXMLImport";
			this.btnXMLImport.Size = new System.Drawing.Size(105, 28);
			this.btnXMLImport.TabIndex = 0;
			this.btnXMLImport.Text = "&Import";
			this.btnXMLImport.UseVisualStyleBackColor = true;
			this.btnXMLImport.Click += new System.EventHandler(this.btnXMLImport_Click);
			// 
			// btnXMLExport
			// 
			this.btnXMLExport.Location = new System.Drawing.Point(123, 352);
			this.btnXMLExport.Name = "btnXMLExport";
			this.btnXMLExport.Size = new System.Drawing.Size(105, 28);
			this.btnXMLExport.TabIndex = 1;
			this.btnXMLExport.Text = "&Export";
			this.btnXMLExport.UseVisualStyleBackColor = true;
			this.btnXMLExport.Click += new System.EventHandler(this.btnXMLExport_Click);
			// 
			// btnXMLClose
			// 
			this.btnXMLClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnXMLClose.Location = new System.Drawing.Point(461, 352);
			this.btnXMLClose.Name = "btnXMLClose";
			this.btnXMLClose.Size = new System.Drawing.Size(105, 28);
			this.btnXMLClose.TabIndex = 3;
			this.btnXMLClose.Text = "&Close";
			this.btnXMLClose.UseVisualStyleBackColor = true;
			this.btnXMLClose.Click += new System.EventHandler(this.btnXMLClose_Click);
			// 
			// folderBrowserDialog
			// 
			this.folderBrowserDialog.Description = "Select a folder with your template files. Note that the program will automaticall" +
    "y search for the files in all the subfolders.";
			this.folderBrowserDialog.ShowNewFolderButton = false;
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "templateDetails";
			this.openFileDialog.Filter = "XML Files|*.xml|Text Files|*.txt|All Files|*.*";
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.FileName = "templateDetails";
			this.saveFileDialog.Filter = "XML Files|*.xml|Text Files|*.txt|All Files|*.*";
			// 
			// btnXMLCopy
			// 
			this.btnXMLCopy.Location = new System.Drawing.Point(234, 352);
			this.btnXMLCopy.Name = "btnXMLCopy";
			this.btnXMLCopy.Size = new System.Drawing.Size(105, 28);
			this.btnXMLCopy.TabIndex = 2;
			this.btnXMLCopy.Text = "Cop&y to Clipboard";
			this.btnXMLCopy.UseVisualStyleBackColor = true;
			this.btnXMLCopy.Click += new System.EventHandler(this.btnXMLCopy_Click);
			// 
			// contextMenuExport
			// 
			this.contextMenuExport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemExport15,
            this.menuItemExport16});
			// 
			// menuItemExport15
			// 
			this.menuItemExport15.Index = 0;
			this.menuItemExport15.Text = "Joomla! Version 1.5";
			this.menuItemExport15.Click += new System.EventHandler(this.menuItemExport15_Click);
			// 
			// menuItemExport16
			// 
			this.menuItemExport16.Index = 1;
			this.menuItemExport16.Text = "Joomla! Version 1.6 / 1.7 / 2.5";
			this.menuItemExport16.Click += new System.EventHandler(this.menuItemExport16_Click);
			// 
			// contextMenuClipboard
			// 
			this.contextMenuClipboard.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemClipboard15,
            this.menuItemClipboard16});
			// 
			// menuItemClipboard15
			// 
			this.menuItemClipboard15.Index = 0;
			this.menuItemClipboard15.Text = "Joomla! Version 1.5";
			this.menuItemClipboard15.Click += new System.EventHandler(this.menuItemClipboard15_Click);
			// 
			// menuItemClipboard16
			// 
			this.menuItemClipboard16.Index = 1;
			this.menuItemClipboard16.Text = "Joomla! Version 1.6 / 1.7 / 2.5";
			this.menuItemClipboard16.Click += new System.EventHandler(this.menuItemClipboard16_Click);
			// 
			// toolTipHint
			// 
			this.toolTipHint.AutomaticDelay = 100;
			this.toolTipHint.AutoPopDelay = 20000;
			this.toolTipHint.InitialDelay = 100;
			this.toolTipHint.ReshowDelay = 20;
			// 
			// FormXMLEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnXMLClose;
			this.ClientSize = new System.Drawing.Size(578, 392);
			this.Controls.Add(this.btnXMLCopy);
			this.Controls.Add(this.btnXMLClose);
			this.Controls.Add(this.btnXMLExport);
			this.Controls.Add(this.btnXMLImport);
			this.Controls.Add(this.groupBoxTemplateFiles);
			this.Controls.Add(this.groupBoxTemplateInfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormXMLEditor";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Joomla! templateDetails.xml Editor";
			this.groupBoxTemplateInfo.ResumeLayout(false);
			this.groupBoxTemplateInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDatePicker)).EndInit();
			this.groupBoxTemplateFiles.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHint)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The calendar's DateSelected handler is attached here because the calendar exists only
		/// after InitializeComponent has run.
		/// </summary>
		public FormXMLEditor()
		{
			InitializeComponent();

			monthCalendar.DateSelected += new DateRangeEventHandler(this.monthCalendar_DateSelected);

		}

		/// <summary>
		/// Walks the folder tree depth first, listing one folder's files before descending into its
		/// subfolders. Entries are appended after whatever the list already holds, including the
		/// default entries. Each call has its own catch, so an unreadable subfolder shows one error
		/// and the parent carries on with its next subfolder.
		/// </summary>
		private void FolderBrowser(string sourceFolder, string rootFolder)
		{
			try
			{
				DirectoryInfo[] subfolders = new DirectoryInfo(sourceFolder).GetDirectories();
				FileInfo[] files = new DirectoryInfo(sourceFolder).GetFiles();

				string filePath;

				foreach (FileInfo f in files)
				{
					// The prefix removed is the root folder plus its separator: root "C:\t" and
					// file "C:\t\css\style.css" give "css/style.css". rootFolder must stay the top
					// folder through every recursion, or the paths would lose their leading
					// folders. A drive root such as "C:\" already ends in its separator, so that
					// one is trimmed first.
					filePath = f.FullName.Remove(0, rootFolder.TrimEnd('\\', '/').Length + 1).Replace(@"\", @"/");

					// A newline goes only between entries, so an empty list gets no leading blank
					// line.
					if (richTextBoxTemplateFiles.Lines.Length != 0)
						richTextBoxTemplateFiles.AppendText("\n" + filePath);
					else
						richTextBoxTemplateFiles.AppendText(filePath);
				}

				foreach (DirectoryInfo d in subfolders)
				{
					FolderBrowser(d.FullName, rootFolder);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void monthCalendar_DateSelected(object sender, DateRangeEventArgs e)
		{
			// Writes day/month/year without zero padding, so single-digit days and months appear
			// as one digit.
			txtBxTemplateInfoCreationDate.Text = monthCalendar.SelectionStart.Day.ToString() + "/" + monthCalendar.SelectionStart.Month.ToString() + "/" + monthCalendar.SelectionStart.Year.ToString();
			txtBxTemplateInfoCreationDate.Focus();
			// Hiding the calendar after a pick means the next click on the date-picker image shows
			// it again.
			monthCalendar.Hide();
		}

		private void pictureBoxDatePicker_Click(object sender, EventArgs e)
		{
			// Each click on the image flips the calendar between shown and hidden.
			if (monthCalendar.Visible == false)
				monthCalendar.Show();
			else
				monthCalendar.Hide();
		}

		private void btnTemplateFilesBrowse_Click(object sender, EventArgs e)
		{
			DialogResult result = folderBrowserDialog.ShowDialog();

			if (result == DialogResult.OK)
			{
				// The selected folder is passed as both start and root, so every listed path is
				// relative to it.
				FolderBrowser(folderBrowserDialog.SelectedPath, folderBrowserDialog.SelectedPath);
			}
		}

		private void btnXMLImport_Click(object sender, EventArgs e)
		{
			DialogResult result = openFileDialog.ShowDialog();

			if (result == DialogResult.OK)
			{
				string name, version, creationDate, author, email, web, copyright, license, description;
				XmlNodeList filenamesToAdd, foldernamesToAdd;
				// The import fills all the values through out parameters, which are then copied
				// one to one into the text boxes.
				TemplateDetailsXML templateDetailsXML = new TemplateDetailsXML();

				templateDetailsXML.ImportTemplateDetailsXML(openFileDialog.FileName, out name, out version, out creationDate, out author, out email, out web, out copyright, out license, out description, out filenamesToAdd, out foldernamesToAdd);

				txtBxTemplateInfoName.Text = name;
				txtBxTemplateInfoVersion.Text = version;
				txtBxTemplateInfoCreationDate.Text = creationDate;
				txtBxTemplateInfoAuthor.Text = author;
				txtBxTemplateInfoEmail.Text = email;
				txtBxTemplateInfoWeb.Text = web;
				txtBxTemplateInfoCopyright.Text = copyright;
				txtBxTemplateInfoLicense.Text = license;
				txtBxTemplateInfoDescription.Text = description;

				// Unlike Browse, an import replaces the list instead of appending to it.
				richTextBoxTemplateFiles.Clear();

				// A failed import has shown its error and hands back no lists, so nothing is added.
				if (filenamesToAdd == null)
					return;

				// File names are added first and folder names after them, one per line, using the
				// same newline rule as the folder scan.
				foreach (XmlNode n in filenamesToAdd)
				{
					if (richTextBoxTemplateFiles.Lines.Length != 0)
						richTextBoxTemplateFiles.AppendText("\n" + n.InnerText);
					else
						richTextBoxTemplateFiles.AppendText(n.InnerText);

				}
				foreach (XmlNode n in foldernamesToAdd)
				{
					if (richTextBoxTemplateFiles.Lines.Length != 0)
						richTextBoxTemplateFiles.AppendText("\n" + n.InnerText);
					else
						richTextBoxTemplateFiles.AppendText(n.InnerText);

				}

			}
		}

		private void btnXMLExport_Click(object sender, EventArgs e)
		{
			// The point is relative to the button. The button is 28 pixels high, so y = 32 opens
			// the menu 4 pixels below its bottom edge.
			contextMenuExport.Show(btnXMLExport, new Point(5, 32));
		}

		private void btnXMLCopy_Click(object sender, EventArgs e)
		{
			contextMenuClipboard.Show(btnXMLCopy, new Point(5, 32));
		}

		private void btnXMLClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Only the name is trimmed. The other fields and the list lines, blank lines included, are
		/// passed as typed.
		/// </summary>
		private void menuItemExport15_Click(object sender, EventArgs e)
		{
			DialogResult result = saveFileDialog.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				TemplateDetailsXML templateDetailsXML = new TemplateDetailsXML();

				templateDetailsXML.ExportTemplateDetailsXML("Write", "1.5", saveFileDialog.FileName, txtBxTemplateInfoName.Text.Trim(), txtBxTemplateInfoVersion.Text, txtBxTemplateInfoCreationDate.Text, txtBxTemplateInfoAuthor.Text, txtBxTemplateInfoEmail.Text, txtBxTemplateInfoWeb.Text, txtBxTemplateInfoCopyright.Text, txtBxTemplateInfoLicense.Text, txtBxTemplateInfoDescription.Text, richTextBoxTemplateFiles.Lines);
			}
		}

		/// <summary>
		/// "1.6" is the value sent for the menu entry labelled 1.6 / 1.7 / 2.5.
		/// </summary>
		private void menuItemExport16_Click(object sender, EventArgs e)
		{
			DialogResult result = saveFileDialog.ShowDialog();
			if (result == System.Windows.Forms.DialogResult.OK)
			{
				TemplateDetailsXML templateDetailsXML = new TemplateDetailsXML();

				templateDetailsXML.ExportTemplateDetailsXML("Write", "1.6", saveFileDialog.FileName, txtBxTemplateInfoName.Text.Trim(), txtBxTemplateInfoVersion.Text, txtBxTemplateInfoCreationDate.Text, txtBxTemplateInfoAuthor.Text, txtBxTemplateInfoEmail.Text, txtBxTemplateInfoWeb.Text, txtBxTemplateInfoCopyright.Text, txtBxTemplateInfoLicense.Text, txtBxTemplateInfoDescription.Text, richTextBoxTemplateFiles.Lines);
			}
		}

		/// <summary>
		/// "Copy" mode shows no dialog. The file name argument is whatever the save dialog
		/// currently holds, which is its preset name until a save has been made.
		/// </summary>
		private void menuItemClipboard15_Click(object sender, EventArgs e)
		{
			TemplateDetailsXML templateDetailsXML = new TemplateDetailsXML();

			templateDetailsXML.ExportTemplateDetailsXML("Copy", "1.5", saveFileDialog.FileName, txtBxTemplateInfoName.Text.Trim(), txtBxTemplateInfoVersion.Text, txtBxTemplateInfoCreationDate.Text, txtBxTemplateInfoAuthor.Text, txtBxTemplateInfoEmail.Text, txtBxTemplateInfoWeb.Text, txtBxTemplateInfoCopyright.Text, txtBxTemplateInfoLicense.Text, txtBxTemplateInfoDescription.Text, richTextBoxTemplateFiles.Lines);
		}

		/// <summary>
		/// Mirrors the 1.5 clipboard handler, differing only in the "1.6" version string.
		/// </summary>
		private void menuItemClipboard16_Click(object sender, EventArgs e)
		{
			TemplateDetailsXML templateDetailsXML = new TemplateDetailsXML();

			templateDetailsXML.ExportTemplateDetailsXML("Copy", "1.6", saveFileDialog.FileName, txtBxTemplateInfoName.Text.Trim(), txtBxTemplateInfoVersion.Text, txtBxTemplateInfoCreationDate.Text, txtBxTemplateInfoAuthor.Text, txtBxTemplateInfoEmail.Text, txtBxTemplateInfoWeb.Text, txtBxTemplateInfoCopyright.Text, txtBxTemplateInfoLicense.Text, txtBxTemplateInfoDescription.Text, richTextBoxTemplateFiles.Lines);
		}
	}
}
