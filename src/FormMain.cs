/*
 * Runs a small toolbar window whose buttons open context menus or copy fixed template snippets
 * (PHP, XHTML and CSS text) to the clipboard. Each copy is confirmed by a five-second tooltip
 * anchored on a blank picture box. Three checkable menu items hold the window options.
 * LoadSettings fills them, and the window position, from an XML file when the form loads, and
 * SaveSettings writes them back when it closes, so the checkmarks and the file make one round
 * trip. Load reads the settings before deciding whether to start an update check. Resize and the
 * tray icon handler move the window between the taskbar and the notification area. The XML menu
 * hands off to a modal editor form or to a sample file writer.
 */
namespace JTT
{
    using System;
    using System.Windows.Forms;
    using System.Xml;
    using System.IO;
    using System.Text;

    /// <summary>
    /// All state lives in the designer-created fields. The three option checkmarks are the only
    /// settings; TopMost follows one of them, and the window position is saved alongside them.
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// Container that owns toolTipMain, toolTipPictureBox and notifyIcon, which
        /// InitializeComponent creates with it; Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Balloon used for every "copied to Clipboard" confirmation. Its title is set in
        /// InitializeComponent, and each Show call anchors it on pictureBoxShowTip.
        /// </summary>
        private ToolTip toolTipMain;
        /// <summary>
        /// Root of the Insert Module menu: index 0 is the 1.5 submenu and index 1 the 1.6 / 1.7 /
        /// 2.5 submenu.
        /// </summary>
        private ContextMenu contextMenuModule;
        private MenuItem menuItemModule15Header;
        /// <summary>
        /// Blank 8 by 8 box at (2, 46) with no image. It serves only as the anchor for toolTipMain,
        /// and the move and button handlers hide the tip through it.
        /// </summary>
        private PictureBox pictureBoxShowTip;
        private MenuItem menuItemModule15IESpecificCSSCode;
        /// <summary>
        /// Items ending in S1 or S2 get the text "-", which MenuItem draws as a separator; they
        /// have no Click handler.
        /// </summary>
        private MenuItem menuItemModule15S1;
        private MenuItem menuItemModule15WebsiteTitle;
        private MenuItem menuItemModule15SearchForm;
        private MenuItem menuItemModule15Pathway;
        private MenuItem menuItemModule15Image;
        private MenuItem menuItemModule15Date;
        private MenuItem menuItemModule15S2;
        private MenuItem menuItemModule15MainBody;
        private MenuItem menuItemModule15Left;
        private MenuItem menuItemModule15LeftSimple;
        private MenuItem menuItemModule15Right;
        private MenuItem menuItemModule15RightSimple;
        private MenuItem menuItemModule15Top;
        private MenuItem menuItemModule15TopSimple;
        private MenuItem menuItemModule15Bottom;
        private MenuItem menuItemModule15BottomSimple;
        private MenuItem menuItemModule15User;
        private MenuItem menuItemModule15UserSimple;
        private MenuItem menuItemModule15Banner;
        private MenuItem menuItemModule15BannerSimple;
        private ContextMenu contextMenuOptions;
        private MenuItem menuItemOptionsOptions;
        private MenuItem menuItemOptionsAlwaysOnTop;
        private MenuItem menuItemOptionsMinimizeToTray;
        private MenuItem menuItemOptionsS1;
        private MenuItem menuItemOptionsHelpAndAbout;
        /// <summary>
        /// Visible only while the form is hidden after minimising with Minimize to Tray checked. A
        /// click on it restores the window and hides the icon again.
        /// </summary>
        private NotifyIcon notifyIcon;
        private PictureBox pictureBoxInsertModule;
        private PictureBox pictureBoxInsertCSS;
        private PictureBox pictureBoxXMLEditor;
        private PictureBox pictureBoxOptions;
        /// <summary>
        /// Holds only the static hover labels of the four buttons; the Hide calls on toolTipMain
        /// leave these untouched.
        /// </summary>
        private ToolTip toolTipPictureBox;
        /// <summary>
        /// pictureBoxS1 and pictureBoxS2 are 1 by 28 images placed between the buttons as dividers,
        /// with no handlers.
        /// </summary>
        private PictureBox pictureBoxS2;
        private PictureBox pictureBoxS1;
        private ContextMenu contextMenuXML;
        private MenuItem menuItemXMLEditor;
        private MenuItem menuItemXMLS1;
        private MenuItem menuItemXMLCreateSampleFile15;
        /// <summary>
        /// One dialog shared by both sample-file commands, so a file name picked in one call
        /// becomes the starting name of the next. The designer starts it at "templateDetails" with
        /// an XML, text or any-file filter.
        /// </summary>
        private SaveFileDialog saveFileDialog;
        private MenuItem menuItemOptionsS2;
        /// <summary>
        /// Checked by default in the designer, so without a settings file the update check runs at
        /// every start.
        /// </summary>
        private MenuItem menuItemOptionsCheckForUpdates;
        private MenuItem menuItemXMLCreateSampleFile16;
        private MenuItem menuItemModule15;
        private MenuItem menuItemModule16;
        private MenuItem menuItemModule16Header;
        private MenuItem menuItemModule16IESpecificCSSCode;
        private MenuItem menuItemModule16S1;
        private MenuItem menuItemModule16WebsiteTitle;
        private MenuItem menuItemModule16Image;
        private MenuItem menuItemModule16Date;
        private MenuItem menuItemModule16S2;
        private MenuItem menuItemModule16MainBody;
        private MenuItem menuItemModule16Module;
        private MenuItem menuItemModule16ModuleSimple;

        /// <summary>
        /// Event wiring comes after InitializeComponent because these handlers touch the menu items
        /// and notifyIcon, which exist only once it has run. The menu and button Click handlers are
        /// wired inside InitializeComponent itself.
        /// </summary>
        public FormMain()
        {
            this.InitializeComponent();

            this.Load    += new System.EventHandler(FormMain_Load);
            this.Move    += new System.EventHandler(this.FormMain_Move);
            this.Resize  += new System.EventHandler(this.FormMain_Resize);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);

            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
        }

        /// <summary>
        /// LoadSettings must run first, because the Checked state it restores from the file decides
        /// whether CheckForUpdates is called. With no file, the designer default (checked) applies
        /// and the check runs. If the file says False, no ProgramUpdates object is created at all.
        /// </summary>
        private void FormMain_Load(object sender, System.EventArgs e)
        {
            this.LoadSettings();

            if (this.menuItemOptionsCheckForUpdates.Checked == true)
            {
                JTT.Classes.ProgramUpdates programupdates = new JTT.Classes.ProgramUpdates();
                programupdates.CheckForUpdates("http://cdn.garnorio.com/", "http://cdn.garnorio.com/jtt/updateInfo.xml", "http://www.garnorio.com/");
            }

        }

        /// <summary>
        /// ToolTip.Active reports whether the tooltip is enabled, not whether a tip is on screen.
        /// While it is enabled, every move calls Hide, which drops a confirmation balloon still
        /// showing from a recent copy rather than let it outlive the move.
        /// </summary>
        private void FormMain_Move(object sender, System.EventArgs e)
        {

            if (this.toolTipMain.Active == true)
            {
                this.toolTipMain.Hide(this.pictureBoxShowTip);
            }

        }

        /// <summary>
        /// Only the combination of minimised plus Minimize to Tray hides the form and shows the
        /// tray icon; minimising with the option off is a normal taskbar minimise. WindowState
        /// stays Minimized while the form is hidden, and SaveSettings relies on that to save
        /// RestoreBounds.
        /// </summary>
        private void FormMain_Resize(object sender, System.EventArgs e)
        {

            if (System.Windows.Forms.FormWindowState.Minimized == this.WindowState && this.menuItemOptionsMinimizeToTray.Checked == true)
            {
                this.Hide();
                this.notifyIcon.Visible = true;
            }

        }

        /// <summary>
        /// Every path that raises Closing saves the settings. The cancel flag is never touched, so
        /// a failed save shows its message and the form still closes.
        /// </summary>
        private void FormMain_Closing(object sender, System.EventArgs e)
        {
            this.SaveSettings();
        }

        /// <summary>
        /// The relative file name resolves against the current working directory. A missing file is
        /// not an error and leaves every designer default in place. Any failure while reading ends
        /// in the catch below, and the remaining steps are skipped.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                if (System.IO.File.Exists("JTT.Options.xml") == true)
                {
                    XmlDocument XmlDoc = new XmlDocument();
                    XmlDoc.Load("JTT.Options.xml");

                    // SelectNodes("options") on the document matches only a root element named
                    // options. For any other root it yields an empty list, so Item(0) is null and
                    // the next lines throw a NullReferenceException that the catch reports.
                    XmlNodeList XmlNodeListRoot = XmlDoc.SelectNodes("options");

                    // A missing child element gives a null node here and fails only when its
                    // InnerText is read further down.
                    XmlNode XmlNodeAlwaysOnTop = XmlNodeListRoot.Item(0).SelectSingleNode("alwaysOnTop");
                    XmlNode XmlNodeMinimizeToTray = XmlNodeListRoot.Item(0).SelectSingleNode("minimizeToTray");
                    XmlNode XmlNodeCheckForUpdates = XmlNodeListRoot.Item(0).SelectSingleNode("checkForUpdates");
                    XmlNode XmlNodePositionX = XmlNodeListRoot.Item(0).SelectSingleNode("positionX");
                    XmlNode XmlNodePositionY = XmlNodeListRoot.Item(0).SelectSingleNode("positionY");

                    // Position is applied before the flags. A bad number here therefore leaves all
                    // three options at their designer defaults. Once both are read, the start
                    // position becomes Manual so that Left/Top hold: Mono applies CenterScreen
                    // after the Load handlers, which would centre the window again.
                    this.Left = Int32.Parse(XmlNodePositionX.InnerText);
                    this.Top = Int32.Parse(XmlNodePositionY.InnerText); 
                    this.StartPosition = FormStartPosition.Manual;

                    // Only the exact, case-sensitive text "True" sets a flag; "true", "1" or an
                    // empty element all turn it off. TopMost is set together with the checkmark,
                    // so the window matches the menu from the start.
                    if (XmlNodeAlwaysOnTop.InnerText == "True")
                    {
                        this.menuItemOptionsAlwaysOnTop.Checked = true;
                        this.TopMost = true;
                    }
                    else
                    {
                        this.menuItemOptionsAlwaysOnTop.Checked = false;
                        this.TopMost = false;
                    }

                    if (XmlNodeMinimizeToTray.InnerText == "True")
                    {
                        this.menuItemOptionsMinimizeToTray.Checked = true;
                    }
                    else
                    {
                        this.menuItemOptionsMinimizeToTray.Checked = false;
                    }

                    // FormMain_Load reads this flag right after this method returns, and that is
                    // the only place it has an effect.
                    if (XmlNodeCheckForUpdates.InnerText == "True")
                    {
                        this.menuItemOptionsCheckForUpdates.Checked = true;
                    }
                    else
                    {
                        this.menuItemOptionsCheckForUpdates.Checked = false;
                    }
                }
            }
            catch (Exception ex)
            {
               MessageBox.Show(ex.Message, "Error",MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Overwrites the whole file on each call (append is false), so any extra elements added by
        /// hand are lost. The options element carries a version attribute that LoadSettings never
        /// reads.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                // The name matches the one LoadSettings reads, so both use the current working
                // directory. If the file cannot be opened, the constructor throws and the catch
                // shows the message.
                StreamWriter streamwriter = new StreamWriter("JTT.Options.xml", false, System.Text.Encoding.UTF8);
                // Booleans concatenate as "True"/"False" and Left/Top as plain integers, which
                // Int32.Parse reads back. For example, a window at 120,80 is written as
                // <positionX>120</positionX> and <positionY>80</positionY>. A minimised window
                // (Windows parks it at -32000) gives the position it is restored to.
                streamwriter.Write("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n"
                                    +"<options version=\"1.0\">\n"
                                    +"\t<alwaysOnTop>" + this.menuItemOptionsAlwaysOnTop.Checked + "</alwaysOnTop>\n"
                                    +"\t<minimizeToTray>" + this.menuItemOptionsMinimizeToTray.Checked + "</minimizeToTray>\n"
                                    +"\t<checkForUpdates>" + this.menuItemOptionsCheckForUpdates.Checked + "</checkForUpdates>\n"
                                    +"\t<positionX>" + (this.WindowState == FormWindowState.Minimized ? this.RestoreBounds.Left : this.Left) + "</positionX>\n"
                                    +"\t<positionY>" + (this.WindowState == FormWindowState.Minimized ? this.RestoreBounds.Top : this.Top) + "</positionY>\n"
                                    +"</options>");
                // Close flushes the writer's buffer; the text is fully on disk only after this
                // call.
                streamwriter.Close();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
        }

        /// <summary>
        /// Reverses the tray step in FormMain_Resize. Any mouse button restores the window, because
        /// e.Button is not checked. Show comes first because setting WindowState to Normal on its
        /// own would leave the hidden form invisible.
        /// </summary>
        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            this.Show();
           
            this.WindowState = FormWindowState.Normal;
            this.notifyIcon.Visible = false;
        }

        /// <summary>
        /// A stale confirmation is cleared before the menu opens. The menu then appears at (5, 5)
        /// relative to the clicked picture box's top-left corner.
        /// </summary>
        private void pictureBoxInsertModule_Click(object sender, System.EventArgs e)
        {

            if (this.toolTipMain.Active == true)
            {
                this.toolTipMain.Hide(this.pictureBoxShowTip);
            }

			this.contextMenuModule.Show(this.pictureBoxInsertModule, new System.Drawing.Point(5,5));
        }

        /// <summary>
        /// Copies one fixed stylesheet skeleton: a few element rules, then one rule block per
        /// listed class selector. Every block is empty except .clr, which carries clear: both.
        /// Nothing is read from the form, so every click copies identical text and replaces
        /// whatever the clipboard held.
        /// </summary>
        private void pictureBoxInsertCSS_Click(object sender, System.EventArgs e)
        {

            System.Windows.Forms.Clipboard.SetText("/* Created with a little help from Joomla! Template Toolbar (http://www.garnorio.com/) */\n\n"

            +"body {\n"
            +"}\n\n"

            +"p {\n"
            +"}\n\n"

            +"h1 {\n"
            +"}\n\n"

            +"h2 {\n"
            +"}\n\n" 

            +"h3 {\n"
            +"}\n\n" 

            +"a:link, a:active, a:visited {\n"
            +"}\n\n"

            +"a:hover {\n"
            +"}\n\n"

            +"/* TEMPLATE CSS */\n\n"

            +"/* JOOMLA CSS */\n\n"

            +".article_separator {\n"
            +"}\n\n" 

            +".adminform {\n"
            +"}\n\n" 

            +".author {\n"
            +"}\n\n" 

            +".bannerfooter {\n"
            +"}\n\n" 

            +".bannergroup {\n"
            +"}\n\n" 

            +".bannerheader {\n"
            +"}\n\n" 

            +".banneritem {\n"
            +"}\n\n" 

            +".blog {\n"
            +"}\n\n" 

            +".blog_more {\n"
            +"}\n\n" 

            +".blogsection {\n"
            +"}\n\n" 

            +".breadcrumbs {\n"
            +"}\n\n" 

            +".button {\n"
            +"}\n\n" 

            +".buttonheading {\n"
            +"}\n\n" 

            +".clr {\n"
            +"\n"
            +"\tclear: both;\n"
            +"\n"
            +"}\n\n" 

            +".componentheading, .contentheading {\n"
            +"}\n\n" 

            +".content_email {\n"
            +"}\n\n" 

            +".content_rating {\n"
            +"}\n\n" 

            +".content_vote {\n"
            +"}\n\n" 

            +".contentdecription {\n"
            +"}\n\n" 

            +".contentpagetitle {\n"
            +"}\n\n" 

            +".contentpane {\n"
            +"}\n\n" 

            +".contentpaneopen {\n"
            +"}\n\n" 

            +".contenttoc {\n"
            +"}\n\n" 

            +".createdate {\n"
            +"}\n\n" 

            +".created-date {\n"
            +"}\n\n" 

            +".date {\n"
            +"}\n\n" 

            +".input {\n"
            +"}\n\n" 

            +".inputbox {\n"
            +"}\n\n" 

            +".intro {\n"
            +"}\n\n" 

            +".latestnews {\n"
            +"}\n\n" 

            +".loclink {\n"
            +"}\n\n" 

            +"a.mainlevel:link, a.mainlevel:active, a.mainlevel:visited {\n"
            +"}\n\n"

            +"a.mainlevel:hover {\n"
            +"}\n\n"

            +".message {\n"
            +"}\n\n" 

            +".metadata {\n"
            +"}\n\n" 

            +".modifydate {\n"
            +"}\n\n" 

            +".module {\n"
            +"}\n\n" 

            +".moduletable {\n"
            +"}\n\n" 

            +".mosimage {\n"
            +"}\n\n" 

            +".mosimage_caption {\n"
            +"}\n\n" 

            +".mostread {\n"
            +"}\n\n" 

            +".newsfeed {\n"
            +"}\n\n" 

            +".outline {\n"
            +"}\n\n" 

            +".pagenav {\n"
            +"}\n\n" 

            +".pagenav_next {\n"
            +"}\n\n" 

            +".pagenav_prev {\n"
            +"}\n\n" 

            +".pagenavbar {\n"
            +"}\n\n" 

            +".pagenavcounter {\n"
            +"}\n\n" 

            +".pathway {\n"
            +"}\n\n" 

            +".pollstableboarder {\n"
            +"}\n\n" 

            +".read {\n"
            +"}\n\n" 

            +".search {\n"
            +"}\n\n" 

            +".searchintro {\n"
            +"}\n\n" 

            +".sections {\n"
            +"}\n\n" 

            +".sectiontable_footer {\n"
            +"}\n\n" 

            +".sectiontableentry {\n"
            +"}\n\n" 

            +".sectiontablefooter {\n"
            +"}\n\n" 

            +".sectiontableheader {\n"
            +"}\n\n" 

            +".small {\n"
            +"}\n\n" 

            +".smalldark {\n"
            +"}\n\n" 

            +"a.sublevel:link, a.sublevel:active, a.sublevel:visited {\n"
            +"}\n\n"

            +"a.sublevel:hover {\n"
            +"}\n\n"

            +".title {\n"
            +"}\n\n" 

            +".wrapper {\n"
            +"}");

			// Unlike the three menu buttons, this handler does not hide an earlier tip first. The
			// third argument is a duration in milliseconds, so the balloon closes after five
			// seconds; every copy handler uses the same value.
			this.toolTipMain.Show("Joomla! 1.5 sample CSS Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);

        }

        /// <summary>
        /// Same hide-then-show pattern as pictureBoxInsertModule_Click, opening the XML menu under
        /// its own button.
        /// </summary>
        private void pictureBoxXMLEditor_Click(object sender, System.EventArgs e)
        {

            if (this.toolTipMain.Active == true)
            {
                this.toolTipMain.Hide(this.pictureBoxShowTip);
            }

			this.contextMenuXML.Show(this.pictureBoxXMLEditor, new System.Drawing.Point(5,5));

        }

        /// <summary>
        /// Same pattern again for the Options menu, whose nested Options submenu holds the three
        /// checkable settings.
        /// </summary>
        private void pictureBoxOptions_Click(object sender, System.EventArgs e)
        {

            if (this.toolTipMain.Active == true)
            {
                this.toolTipMain.Hide(this.pictureBoxShowTip);
            }

			this.contextMenuOptions.Show(this.pictureBoxOptions, new System.Drawing.Point(5,5));

        }

        /// <summary>
        /// Copies a page head for a 1.5 template. It holds a PHP guard that stops when _JEXEC is
        /// undefined, a PHP-echoed XML declaration, a Transitional XHTML doctype, and two
        /// stylesheet links, the second built from $this-&gt;template. The text ends at
        /// &lt;/head&gt;; the body parts come from the other menu items.
        /// </summary>
        private void menuItemModule15Header_Click(object sender, System.EventArgs e)
        {
            // The declaration's closing ?> is echoed as two joined PHP strings, '?' and '>', so
            // that pair of characters never appears literally inside the PHP block that prints it.
            System.Windows.Forms.Clipboard.SetText("<?php\n\n"
                                                    +"/*\n"
                                                    +" *\n"
                                                    +" * Created with a little help from Joomla! Template Toolbar (http://www.garnorio.com/)\n"
                                                    +" *\n"
                                                    +" */\n\n"
                                                    +"defined( '_JEXEC' ) or die( 'Access to this location is RESTRICTED.' );\n\n"
                                                    +"?>\n\n"
                                                    +"<?php echo '<?xml version=\"1.0\" encoding=\"utf-8\"?'.'>'; ?>\n"
                                                    +"<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\n"
                                                    +"<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"<?php echo $this->language; ?>\" lang=\"<?php echo $this->language; ?>\" >\n\n"
                                                    +"<head>\n\n"
                                                    +"<jdoc:include type=\"head\" />\n\n"
                                                    +"<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/system/css/general.css\" type=\"text/css\" />\n"
                                                    +"<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template;?>/css/style.css\" type=\"text/css\" />\n\n"
                                                    +"</head>");

            this.toolTipMain.Show("Header PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        /// <summary>
        /// Copies nine conditional-comment blocks, each linking its own stylesheet from the active
        /// template's css folder; browsers that do not match a condition see a plain HTML comment.
        /// The conditions overlap: a version 7 browser matches five of them and loads style_ie,
        /// style_ie7, style_iegt6, style_ielte7 and style_ielt9.
        /// </summary>
        private void menuItemModule15IESpecificCSSCode_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<!--[if IE]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template;?>/css/style_ie.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if IE 6]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template;?>/css/style_ie6.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if IE 7]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template;?>/css/style_ie7.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if IE 8]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template;?>/css/style_ie8.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if IE 9]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template;?>/css/style_ie9.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if gt IE 6]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template;?>/css/style_iegt6.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if lte IE 7]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template;?>/css/style_ielte7.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if gte IE 8]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template;?>/css/style_iegte8.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if lt IE 9]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template;?>/css/style_ielt9.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->");

            this.toolTipMain.Show("IE Specific CSS Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        /// <summary>
        /// Uses $mainframe, which the 1.5 header snippet does not define. The 1.6 title snippet
        /// instead uses $app from its own header.
        /// </summary>
        private void menuItemModule15WebsiteTitle_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<?php echo $mainframe->getCfg('sitename');?>");

            this.toolTipMain.Show("Website Title PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        /// <summary>
        /// Search Form and Pathway appear only in the 1.5 submenu. Each wraps one module include
        /// (search or breadcrumbs) in a div with a fixed id.
        /// </summary>
        private void menuItemModule15SearchForm_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<div id=\"search\">\n\t<jdoc:include type=\"module\" name=\"search\" />\n</div>");

            this.toolTipMain.Show("Search Form PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        private void menuItemModule15Pathway_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<div id=\"pathway\">\n\t<jdoc:include type=\"module\" name=\"breadcrumbs\" />\n</div>");

            this.toolTipMain.Show("Pathway PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        /// <summary>
        /// The copied tag names IMAGE_NAME.jpg with fixed alt text and a 100 by 100 size. Its src
        /// is built by PHP from the base URL and the active template's images folder.
        /// </summary>
        private void menuItemModule15Image_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<img src=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template;?>/images/IMAGE_NAME.jpg\" border=\"0\" alt=\"ALT. TEXT\" width=\"100\" height=\"100\" />");

            this.toolTipMain.Show("Image PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        /// <summary>
        /// The format d.m.Y prints a two-digit day and month and a four-digit year, separated by
        /// dots. It is evaluated when the page renders, not when the snippet is copied.
        /// </summary>
        private void menuItemModule15Date_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<?php echo date(\"d.m.Y\"); ?>");

            this.toolTipMain.Show("Date PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        /// <summary>
        /// The component include renders only when the template parameter showComponent is truthy.
        /// </summary>
        private void menuItemModule15MainBody_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<?php if($this->params->get('showComponent')) : ?>\n\t<jdoc:include type=\"component\" />\n<?php endif; ?>");

            this.toolTipMain.Show("Main Body Module PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        /// <summary>
        /// Every non-Simple position item wraps the include in a countModules test, so nothing is
        /// output when no module is assigned to that position. Its Simple twin copies only the jdoc
        /// include line, with the same empty style attribute.
        /// </summary>
        private void menuItemModule15Left_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<?php if($this->countModules('left')) : ?>\n\t<jdoc:include type=\"modules\" name=\"left\" style=\"\" />\n<?php endif; ?>");

            this.toolTipMain.Show("Left Module PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        private void menuItemModule15LeftSimple_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<jdoc:include type=\"modules\" name=\"left\" style=\"\" />");

            this.toolTipMain.Show("Left Module (Simple) PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        private void menuItemModule15Right_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<?php if($this->countModules('right')) : ?>\n\t<jdoc:include type=\"modules\" name=\"right\" style=\"\" />\n<?php endif; ?>");

            this.toolTipMain.Show("Right Module PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        private void menuItemModule15RightSimple_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<jdoc:include type=\"modules\" name=\"right\" style=\"\" />");

            this.toolTipMain.Show("Right Module (Simple) PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        private void menuItemModule15Top_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<?php if($this->countModules('top')) : ?>\n\t<jdoc:include type=\"modules\" name=\"top\" style=\"\" />\n<?php endif; ?>");

            this.toolTipMain.Show("Top Module PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        private void menuItemModule15TopSimple_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<jdoc:include type=\"modules\" name=\"top\" style=\"\" />");

            this.toolTipMain.Show("Top Module (Simple) PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        private void menuItemModule15Bottom_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<?php if($this->countModules('bottom')) : ?>\n\t<jdoc:include type=\"modules\" name=\"bottom\" style=\"\" />\n<?php endif; ?>");

            this.toolTipMain.Show("Bottom Module PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        private void menuItemModule15BottomSimple_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<jdoc:include type=\"modules\" name=\"bottom\" style=\"\" />");

            this.toolTipMain.Show("Bottom Module (Simple) PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        /// <summary>
        /// Despite the User* label, the snippet targets only the position user1. For another user
        /// position, the name must be changed both in the test and in the include.
        /// </summary>
        private void menuItemModule15User_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<?php if($this->countModules('user1')) : ?>\n\t<jdoc:include type=\"modules\" name=\"user1\" style=\"\" />\n<?php endif; ?>");

            this.toolTipMain.Show("User* Module PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        private void menuItemModule15UserSimple_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<jdoc:include type=\"modules\" name=\"user1\" style=\"\" />");

            this.toolTipMain.Show("User* Module (Simple) PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        private void menuItemModule15Banner_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<?php if($this->countModules('banner')) : ?>\n\t<jdoc:include type=\"modules\" name=\"banner\" style=\"\" />\n<?php endif; ?>");

            this.toolTipMain.Show("Banner Module PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);

        }

        private void menuItemModule15BannerSimple_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<jdoc:include type=\"modules\" name=\"banner\" style=\"\" />");

            this.toolTipMain.Show("Banner Module (Simple) PHP Code has been copied to Clipboard...", this.pictureBoxShowTip, 5000);
        }

        /// <summary>
        /// Differs from the 1.5 header in several ways. The guard dies without a message, the
        /// snippet loads behavior.framework and stores the application object in $app, which the
        /// 1.6 title snippet expects. It also uses a Strict doctype with a dir attribute and links
        /// system.css rather than general.css.
        /// </summary>
        private void menuItemModule16Header_Click(object sender, System.EventArgs e)
        {
            // The joined literals produce <?php echo '<?'; ?>xml version=... : PHP prints only the
            // "<?", and the rest of the declaration is plain template text whose encoding is
            // filled from $this->_charset.
            System.Windows.Forms.Clipboard.SetText("<?php\n\n"
                                                    + "/*\n"
                                                    + " *\n"
                                                    + " * Created with a little help from Joomla!Template Toolbar (http://www.garnorio.com/)\n"
                                                    + " *\n"
                                                    + " */\n\n"
                                                    + "defined('_JEXEC') or die;\n\n"
                                                    + "JHtml::_('behavior.framework', true);\n\n"
                                                    + "$app = JFactory::getApplication();\n\n"
                                                    + "?>\n\n"
                                                    + "<?php" + " echo '<?" + "'; ?>xml version=\"1.0\" encoding=\"<?php echo $this->_charset ?>\"?>\n"
                                                    + "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">\n"
                                                    + "<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"<?php echo $this->language; ?>\" lang=\"<?php echo $this->language; ?>\" dir=\"<?php echo $this->direction; ?>\" >\n\n"
                                                    + "<head>\n\n"
                                                    + "<jdoc:include type=\"head\" />\n\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/system/css/system.css\" type=\"text/css\" />\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template ?>/css/style.css\" type=\"text/css\" />\n\n"
                                                    + "</head>");
            this.toolTipMain.Show("Header PHP Code has been copied to Clipboard...", pictureBoxShowTip, 5000);
        }

        /// <summary>
        /// Same nine blocks as the 1.5 version; the only difference is that the echo of
        /// $this-&gt;template has no semicolon.
        /// </summary>
        private void menuItemModule16IESpecificCSSCode_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<!--[if IE]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template ?>/css/style_ie.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if IE 6]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template ?>/css/style_ie6.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if IE 7]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template ?>/css/style_ie7.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if IE 8]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template ?>/css/style_ie8.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if IE 9]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template ?>/css/style_ie9.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if gt IE 6]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template ?>/css/style_iegt6.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if lte IE 7]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template ?>/css/style_ielte7.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if gte IE 8]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template ?>/css/style_iegte8.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->\n"
                                                    + "<!--[if lt IE 9]>\n"
                                                    + "<link rel=\"stylesheet\" href=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template ?>/css/style_ielt9.css\" type=\"text/css\" />\n"
                                                    + "<![endif]-->");
            this.toolTipMain.Show("IE Specific CSS Code has been copied to Clipboard...", pictureBoxShowTip, 5000);
        }

        /// <summary>
        /// Depends on $app being defined by the 1.6 header snippet; without that header in the
        /// template, $app is undefined when the page renders.
        /// </summary>
        private void menuItemModule16WebsiteTitle_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<?php echo $app->getCfg('sitename'); ?>");

            this.toolTipMain.Show("Website Title PHP Code has been copied to Clipboard...", pictureBoxShowTip, 5000);
        }

        private void menuItemModule16Image_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<img src=\"<?php echo $this->baseurl ?>/templates/<?php echo $this->template ?>/images/IMAGE_NAME.jpg\" border=\"0\" alt=\"ALT. TEXT\" width=\"100\" height=\"100\" />");

            this.toolTipMain.Show("Image PHP Code has been copied to Clipboard...", pictureBoxShowTip, 5000);
        }

        private void menuItemModule16Date_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<?php echo date(\"d.m.Y\"); ?>");

            this.toolTipMain.Show("Date PHP Code has been copied to Clipboard...", pictureBoxShowTip, 5000);
        }

        /// <summary>
        /// Unlike 1.5, there is no showComponent test, and a message include is placed before the
        /// component include.
        /// </summary>
        private void menuItemModule16MainBody_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<jdoc:include type=\"message\" />\n<jdoc:include type=\"component\" />");

            this.toolTipMain.Show("Main Body Module PHP Code has been copied to Clipboard...", pictureBoxShowTip, 5000);
        }

        /// <summary>
        /// The text NAME appears three times (position test, div class and include name), so using
        /// the snippet for a real position means changing all three. The style is none rather than
        /// empty.
        /// </summary>
        private void menuItemModule16Module_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<?php if($this->countModules('NAME')) : ?>\n\t<div class=\"NAME\">\n\t\t<jdoc:include type=\"modules\" name=\"NAME\" style=\"none\" />\n\t</div>\n<?php endif; ?>");

            this.toolTipMain.Show("Blank Module PHP Code has been copied to Clipboard...", pictureBoxShowTip, 5000);
        }

        private void menuItemModule16ModuleSimple_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText("<jdoc:include type=\"modules\" name=\"NAME\" style=\"none\" />");

            this.toolTipMain.Show("Blank Module (Simple) PHP Code has been copied to Clipboard...", pictureBoxShowTip, 5000);
        }

        /// <summary>
        /// ShowDialog with this form as owner blocks the toolbar until the editor closes.
        /// </summary>
        private void menuItemXMLEditor_Click(object sender, System.EventArgs e)
        {
            FormXMLEditor formxmleditor = new FormXMLEditor();

            formxmleditor.ShowDialog(this);
        }

        /// <summary>
        /// Only an OK result writes anything; cancelling leaves the disk untouched. The version
        /// string "1.5" and the chosen path go to SampleTemplateDetailsXML, and the 1.6 handler
        /// below differs only in passing "1.6".
        /// </summary>
        private void menuItemXMLCreateSampleFile15_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DialogResult dialogresult = saveFileDialog.ShowDialog();

            if (dialogresult == System.Windows.Forms.DialogResult.OK)
            {
                JTT.Classes.TemplateDetailsXML templatedetailsxml = new JTT.Classes.TemplateDetailsXML();
                templatedetailsxml.SampleTemplateDetailsXML("1.5", saveFileDialog.FileName);
            }

        }

        private void menuItemXMLCreateSampleFile16_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DialogResult dialogresult = saveFileDialog.ShowDialog();

            if (dialogresult == System.Windows.Forms.DialogResult.OK)
            {
                JTT.Classes.TemplateDetailsXML templatedetailsxml = new JTT.Classes.TemplateDetailsXML();
                templatedetailsxml.SampleTemplateDetailsXML("1.6", saveFileDialog.FileName);
            }

        }

        /// <summary>
        /// MenuItem does not toggle its own checkmark, so each options handler flips Checked
        /// itself. This one also flips TopMost in step, keeping the window state equal to the mark
        /// that SaveSettings will store.
        /// </summary>
        private void menuItemOptionsAlwaysOnTop_Click(object sender, System.EventArgs e)
        {
            if (this.menuItemOptionsAlwaysOnTop.Checked == true)
            {
                this.TopMost = false;
                this.menuItemOptionsAlwaysOnTop.Checked = false;
            }
            else
            {
                this.TopMost = true;
                this.menuItemOptionsAlwaysOnTop.Checked = true;
            }

        }

        /// <summary>
        /// Only the mark changes here. FormMain_Resize reads it on the next minimise, so the new
        /// value applies at once.
        /// </summary>
        private void menuItemOptionsMinimizeToTray_Click(object sender, System.EventArgs e)
        {
            if (this.menuItemOptionsMinimizeToTray.Checked == true)
            {
                this.menuItemOptionsMinimizeToTray.Checked = false;
            }
            else
            {
                this.menuItemOptionsMinimizeToTray.Checked = true;
            }

        }

        /// <summary>
        /// Changing this mark has no effect in the running session, because FormMain_Load reads it
        /// only once at start. The choice applies after SaveSettings stores it and the program is
        /// started again.
        /// </summary>
        private void menuItemOptionsCheckForUpdates_Click(object sender, System.EventArgs e)
        {
            if (this.menuItemOptionsCheckForUpdates.Checked == true)
            {
                this.menuItemOptionsCheckForUpdates.Checked = false;
            }
            else
            {
                this.menuItemOptionsCheckForUpdates.Checked = true;
            }

        }

        /// <summary>
        /// Modal, owned by this form, like the XML editor.
        /// </summary>
        private void menuItemOptionsHelpAndAbout_Click(object sender, System.EventArgs e)
        {
            FormHelpAbout formhelpabout = new JTT.FormHelpAbout();

            formhelpabout.ShowDialog(this);
        }

        /// <summary>
        /// components disposes the two tooltips and the tray icon created with it. When disposing
        /// is false, only the base class cleanup runs.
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
        /// Builds the menus and controls. Each MenuItem.Index sets its position within its parent,
        /// a Text of "-" makes a separator, and the four 32 by 32 buttons get their Click handlers
        /// and hover labels here. StartPosition is set to CenterScreen, which LoadSettings replaces
        /// with Manual when a settings file supplies a position. CheckForUpdates is the only option
        /// created checked. Layout is suspended while controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuModule = new System.Windows.Forms.ContextMenu();
            this.menuItemModule15 = new System.Windows.Forms.MenuItem();
            this.menuItemModule15Header = new System.Windows.Forms.MenuItem();
            this.menuItemModule15IESpecificCSSCode = new System.Windows.Forms.MenuItem();
            this.menuItemModule15S1 = new System.Windows.Forms.MenuItem();
            this.menuItemModule15WebsiteTitle = new System.Windows.Forms.MenuItem();
            this.menuItemModule15SearchForm = new System.Windows.Forms.MenuItem();
            this.menuItemModule15Pathway = new System.Windows.Forms.MenuItem();
            this.menuItemModule15Image = new System.Windows.Forms.MenuItem();
            this.menuItemModule15Date = new System.Windows.Forms.MenuItem();
            this.menuItemModule15S2 = new System.Windows.Forms.MenuItem();
            this.menuItemModule15MainBody = new System.Windows.Forms.MenuItem();
            this.menuItemModule15Left = new System.Windows.Forms.MenuItem();
            this.menuItemModule15LeftSimple = new System.Windows.Forms.MenuItem();
            this.menuItemModule15Right = new System.Windows.Forms.MenuItem();
            this.menuItemModule15RightSimple = new System.Windows.Forms.MenuItem();
            this.menuItemModule15Top = new System.Windows.Forms.MenuItem();
            this.menuItemModule15TopSimple = new System.Windows.Forms.MenuItem();
            this.menuItemModule15Bottom = new System.Windows.Forms.MenuItem();
            this.menuItemModule15BottomSimple = new System.Windows.Forms.MenuItem();
            this.menuItemModule15User = new System.Windows.Forms.MenuItem();
            this.menuItemModule15UserSimple = new System.Windows.Forms.MenuItem();
            this.menuItemModule15Banner = new System.Windows.Forms.MenuItem();
            this.menuItemModule15BannerSimple = new System.Windows.Forms.MenuItem();
            this.menuItemModule16 = new System.Windows.Forms.MenuItem();
            this.menuItemModule16Header = new System.Windows.Forms.MenuItem();
            this.menuItemModule16IESpecificCSSCode = new System.Windows.Forms.MenuItem();
            this.menuItemModule16S1 = new System.Windows.Forms.MenuItem();
            this.menuItemModule16WebsiteTitle = new System.Windows.Forms.MenuItem();
            this.menuItemModule16Image = new System.Windows.Forms.MenuItem();
            this.menuItemModule16Date = new System.Windows.Forms.MenuItem();
            this.menuItemModule16S2 = new System.Windows.Forms.MenuItem();
            this.menuItemModule16MainBody = new System.Windows.Forms.MenuItem();
            this.menuItemModule16Module = new System.Windows.Forms.MenuItem();
            this.menuItemModule16ModuleSimple = new System.Windows.Forms.MenuItem();
            this.pictureBoxShowTip = new System.Windows.Forms.PictureBox();
            this.contextMenuOptions = new System.Windows.Forms.ContextMenu();
            this.menuItemOptionsOptions = new System.Windows.Forms.MenuItem();
            this.menuItemOptionsAlwaysOnTop = new System.Windows.Forms.MenuItem();
            this.menuItemOptionsMinimizeToTray = new System.Windows.Forms.MenuItem();
            this.menuItemOptionsS2 = new System.Windows.Forms.MenuItem();
            this.menuItemOptionsCheckForUpdates = new System.Windows.Forms.MenuItem();
            this.menuItemOptionsS1 = new System.Windows.Forms.MenuItem();
            this.menuItemOptionsHelpAndAbout = new System.Windows.Forms.MenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.pictureBoxInsertModule = new System.Windows.Forms.PictureBox();
            this.pictureBoxInsertCSS = new System.Windows.Forms.PictureBox();
            this.pictureBoxXMLEditor = new System.Windows.Forms.PictureBox();
            this.pictureBoxOptions = new System.Windows.Forms.PictureBox();
            this.toolTipPictureBox = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBoxS2 = new System.Windows.Forms.PictureBox();
            this.pictureBoxS1 = new System.Windows.Forms.PictureBox();
            this.contextMenuXML = new System.Windows.Forms.ContextMenu();
            this.menuItemXMLEditor = new System.Windows.Forms.MenuItem();
            this.menuItemXMLS1 = new System.Windows.Forms.MenuItem();
            this.menuItemXMLCreateSampleFile15 = new System.Windows.Forms.MenuItem();
            this.menuItemXMLCreateSampleFile16 = new System.Windows.Forms.MenuItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShowTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInsertModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInsertCSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxXMLEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxS1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTipMain
            // 
            this.toolTipMain.ToolTipTitle = "Joomla! Template Toolbar";
            // 
            // contextMenuModule
            // 
            this.contextMenuModule.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemModule15,
            this.menuItemModule16});
            // 
            // menuItemModule15
            // 
            this.menuItemModule15.Index = 0;
            this.menuItemModule15.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemModule15Header,
            this.menuItemModule15IESpecificCSSCode,
            this.menuItemModule15S1,
            this.menuItemModule15WebsiteTitle,
            this.menuItemModule15SearchForm,
            this.menuItemModule15Pathway,
            this.menuItemModule15Image,
            this.menuItemModule15Date,
            this.menuItemModule15S2,
            this.menuItemModule15MainBody,
            this.menuItemModule15Left,
            this.menuItemModule15LeftSimple,
            this.menuItemModule15Right,
            this.menuItemModule15RightSimple,
            this.menuItemModule15Top,
            this.menuItemModule15TopSimple,
            this.menuItemModule15Bottom,
            this.menuItemModule15BottomSimple,
            this.menuItemModule15User,
            this.menuItemModule15UserSimple,
            this.menuItemModule15Banner,
            this.menuItemModule15BannerSimple});
            this.menuItemModule15.Text = "Joomla! Version 1.5";
            // 
            // menuItemModule15Header
            // 
            this.menuItemModule15Header.Index = 0;
            this.menuItemModule15Header.Text = "Header";
            this.menuItemModule15Header.Click += new System.EventHandler(this.menuItemModule15Header_Click);
            // 
            // menuItemModule15IESpecificCSSCode
            // 
            this.menuItemModule15IESpecificCSSCode.Index = 1;
            this.menuItemModule15IESpecificCSSCode.Text = "IE Specific CSS Code";
            this.menuItemModule15IESpecificCSSCode.Click += new System.EventHandler(this.menuItemModule15IESpecificCSSCode_Click);
            // 
            // menuItemModule15S1
            // 
            this.menuItemModule15S1.Index = 2;
            this.menuItemModule15S1.Text = "-";
            // 
            // menuItemModule15WebsiteTitle
            // 
            this.menuItemModule15WebsiteTitle.Index = 3;
            this.menuItemModule15WebsiteTitle.Text = "Website Title";
            this.menuItemModule15WebsiteTitle.Click += new System.EventHandler(this.menuItemModule15WebsiteTitle_Click);
            // 
            // menuItemModule15SearchForm
            // 
            this.menuItemModule15SearchForm.Index = 4;
            this.menuItemModule15SearchForm.Text = "Search Form";
            this.menuItemModule15SearchForm.Click += new System.EventHandler(this.menuItemModule15SearchForm_Click);
            // 
            // menuItemModule15Pathway
            // 
            this.menuItemModule15Pathway.Index = 5;
            this.menuItemModule15Pathway.Text = "Pathway";
            this.menuItemModule15Pathway.Click += new System.EventHandler(this.menuItemModule15Pathway_Click);
            // 
            // menuItemModule15Image
            // 
            this.menuItemModule15Image.Index = 6;
            this.menuItemModule15Image.Text = "Image";
            this.menuItemModule15Image.Click += new System.EventHandler(this.menuItemModule15Image_Click);
            // 
            // menuItemModule15Date
            // 
            this.menuItemModule15Date.Index = 7;
            this.menuItemModule15Date.Text = "Date";
            this.menuItemModule15Date.Click += new System.EventHandler(this.menuItemModule15Date_Click);
            // 
            // menuItemModule15S2
            // 
            this.menuItemModule15S2.Index = 8;
            this.menuItemModule15S2.Text = "-";
            // 
            // menuItemModule15MainBody
            // 
            this.menuItemModule15MainBody.Index = 9;
            this.menuItemModule15MainBody.Text = "Main Body";
            this.menuItemModule15MainBody.Click += new System.EventHandler(this.menuItemModule15MainBody_Click);
            // 
            // menuItemModule15Left
            // 
            this.menuItemModule15Left.Index = 10;
            this.menuItemModule15Left.Text = "Left";
            this.menuItemModule15Left.Click += new System.EventHandler(this.menuItemModule15Left_Click);
            // 
            // menuItemModule15LeftSimple
            // 
            this.menuItemModule15LeftSimple.Index = 11;
            this.menuItemModule15LeftSimple.Text = "Left (Simple)";
            this.menuItemModule15LeftSimple.Click += new System.EventHandler(this.menuItemModule15LeftSimple_Click);
            // 
            // menuItemModule15Right
            // 
            this.menuItemModule15Right.Index = 12;
            this.menuItemModule15Right.Text = "Right";
            this.menuItemModule15Right.Click += new System.EventHandler(this.menuItemModule15Right_Click);
            // 
            // menuItemModule15RightSimple
            // 
            this.menuItemModule15RightSimple.Index = 13;
            this.menuItemModule15RightSimple.Text = "Right (Simple)";
            this.menuItemModule15RightSimple.Click += new System.EventHandler(this.menuItemModule15RightSimple_Click);
            // 
            // menuItemModule15Top
            // 
            this.menuItemModule15Top.Index = 14;
            this.menuItemModule15Top.Text = "Top";
            this.menuItemModule15Top.Click += new System.EventHandler(this.menuItemModule15Top_Click);
            // 
            // menuItemModule15TopSimple
            // 
            this.menuItemModule15TopSimple.Index = 15;
            this.menuItemModule15TopSimple.Text = "Top (Simple)";
            this.menuItemModule15TopSimple.Click += new System.EventHandler(this.menuItemModule15TopSimple_Click);
            // 
            // menuItemModule15Bottom
            // 
            this.menuItemModule15Bottom.Index = 16;
            this.menuItemModule15Bottom.Text = "Bottom";
            this.menuItemModule15Bottom.Click += new System.EventHandler(this.menuItemModule15Bottom_Click);
            // 
            // menuItemModule15BottomSimple
            // 
            this.menuItemModule15BottomSimple.Index = 17;
            this.menuItemModule15BottomSimple.Text = "Bottom (Simple)";
            this.menuItemModule15BottomSimple.Click += new System.EventHandler(this.menuItemModule15BottomSimple_Click);
            // 
            // menuItemModule15User
            // 
            this.menuItemModule15User.Index = 18;
            this.menuItemModule15User.Text = "User*";
            this.menuItemModule15User.Click += new System.EventHandler(this.menuItemModule15User_Click);
            // 
            // menuItemModule15UserSimple
            // 
            this.menuItemModule15UserSimple.Index = 19;
            this.menuItemModule15UserSimple.Text = "User* (Simple)";
            this.menuItemModule15UserSimple.Click += new System.EventHandler(this.menuItemModule15UserSimple_Click);
            // 
            // menuItemModule15Banner
            // 
            this.menuItemModule15Banner.Index = 20;
            this.menuItemModule15Banner.Text = "Banner";
            this.menuItemModule15Banner.Click += new System.EventHandler(this.menuItemModule15Banner_Click);
            // 
            // menuItemModule15BannerSimple
            // 
            this.menuItemModule15BannerSimple.Index = 21;
            this.menuItemModule15BannerSimple.Text = "Banner (Simple)";
            this.menuItemModule15BannerSimple.Click += new System.EventHandler(this.menuItemModule15BannerSimple_Click);
            // 
            // menuItemModule16
            // 
            this.menuItemModule16.Index = 1;
            this.menuItemModule16.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemModule16Header,
            this.menuItemModule16IESpecificCSSCode,
            this.menuItemModule16S1,
            this.menuItemModule16WebsiteTitle,
            this.menuItemModule16Image,
            this.menuItemModule16Date,
            this.menuItemModule16S2,
            this.menuItemModule16MainBody,
            this.menuItemModule16Module,
            this.menuItemModule16ModuleSimple});
            this.menuItemModule16.Text = "Joomla! Version 1.6 / 1.7 / 2.5";
            // 
            // menuItemModule16Header
            // 
            this.menuItemModule16Header.Index = 0;
            this.menuItemModule16Header.Text = "Header";
            this.menuItemModule16Header.Click += new System.EventHandler(this.menuItemModule16Header_Click);
            // 
            // menuItemModule16IESpecificCSSCode
            // 
            this.menuItemModule16IESpecificCSSCode.Index = 1;
            this.menuItemModule16IESpecificCSSCode.Text = "IE Specific CSS Code";
            this.menuItemModule16IESpecificCSSCode.Click += new System.EventHandler(this.menuItemModule16IESpecificCSSCode_Click);
            // 
            // menuItemModule16S1
            // 
            this.menuItemModule16S1.Index = 2;
            this.menuItemModule16S1.Text = "-";
            // 
            // menuItemModule16WebsiteTitle
            // 
            this.menuItemModule16WebsiteTitle.Index = 3;
            this.menuItemModule16WebsiteTitle.Text = "Website Title";
            this.menuItemModule16WebsiteTitle.Click += new System.EventHandler(this.menuItemModule16WebsiteTitle_Click);
            // 
            // menuItemModule16Image
            // 
            this.menuItemModule16Image.Index = 4;
            this.menuItemModule16Image.Text = "Image";
            this.menuItemModule16Image.Click += new System.EventHandler(this.menuItemModule16Image_Click);
            // 
            // menuItemModule16Date
            // 
            this.menuItemModule16Date.Index = 5;
            this.menuItemModule16Date.Text = "Date";
            this.menuItemModule16Date.Click += new System.EventHandler(this.menuItemModule16Date_Click);
            // 
            // menuItemModule16S2
            // 
            this.menuItemModule16S2.Index = 6;
            this.menuItemModule16S2.Text = "-";
            // 
            // menuItemModule16MainBody
            // 
            this.menuItemModule16MainBody.Index = 7;
            this.menuItemModule16MainBody.Text = "Main Body";
            this.menuItemModule16MainBody.Click += new System.EventHandler(this.menuItemModule16MainBody_Click);
            // 
            // menuItemModule16Module
            // 
            this.menuItemModule16Module.Index = 8;
            this.menuItemModule16Module.Text = "Blank Module";
            this.menuItemModule16Module.Click += new System.EventHandler(this.menuItemModule16Module_Click);
            // 
            // menuItemModule16ModuleSimple
            // 
            this.menuItemModule16ModuleSimple.Index = 9;
            this.menuItemModule16ModuleSimple.Text = "Blank Module (Simple)";
            this.menuItemModule16ModuleSimple.Click += new System.EventHandler(this.menuItemModule16ModuleSimple_Click);
            // 
            // pictureBoxShowTip
            // 
            this.pictureBoxShowTip.Location = new System.Drawing.Point(2, 46);
            this.pictureBoxShowTip.Name = "pictureBoxShowTip";
            this.pictureBoxShowTip.Size = new System.Drawing.Size(8, 8);
            this.pictureBoxShowTip.TabIndex = 4;
            this.pictureBoxShowTip.TabStop = false;
            // 
            // contextMenuOptions
            // 
            this.contextMenuOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemOptionsOptions,
            this.menuItemOptionsS1,
            this.menuItemOptionsHelpAndAbout});
            // 
            // menuItemOptionsOptions
            // 
            this.menuItemOptionsOptions.Index = 0;
            this.menuItemOptionsOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemOptionsAlwaysOnTop,
            this.menuItemOptionsMinimizeToTray,
            this.menuItemOptionsS2,
            this.menuItemOptionsCheckForUpdates});
            this.menuItemOptionsOptions.Text = "Options";
            // 
            // menuItemOptionsAlwaysOnTop
            // 
            this.menuItemOptionsAlwaysOnTop.Index = 0;
            this.menuItemOptionsAlwaysOnTop.Text = "Always on Top";
            this.menuItemOptionsAlwaysOnTop.Click += new System.EventHandler(this.menuItemOptionsAlwaysOnTop_Click);
            // 
            // menuItemOptionsMinimizeToTray
            // 
            this.menuItemOptionsMinimizeToTray.Index = 1;
            this.menuItemOptionsMinimizeToTray.Text = "Minimize to Tray";
            this.menuItemOptionsMinimizeToTray.Click += new System.EventHandler(this.menuItemOptionsMinimizeToTray_Click);
            // 
            // menuItemOptionsS2
            // 
            this.menuItemOptionsS2.Index = 2;
            this.menuItemOptionsS2.Text = "-";
            // 
            // menuItemOptionsCheckForUpdates
            // 
            this.menuItemOptionsCheckForUpdates.Checked = true;
            this.menuItemOptionsCheckForUpdates.Index = 3;
            this.menuItemOptionsCheckForUpdates.Text = "Automatically Check for Updates";
            this.menuItemOptionsCheckForUpdates.Click += new System.EventHandler(this.menuItemOptionsCheckForUpdates_Click);
            // 
            // menuItemOptionsS1
            // 
            this.menuItemOptionsS1.Index = 1;
            this.menuItemOptionsS1.Text = "-";
            // 
            // menuItemOptionsHelpAndAbout
            // 
            this.menuItemOptionsHelpAndAbout.Index = 2;
            this.menuItemOptionsHelpAndAbout.Text = "Help and About";
            this.menuItemOptionsHelpAndAbout.Click += new System.EventHandler(this.menuItemOptionsHelpAndAbout_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Joomla! Template Toolbar";
            // 
            // pictureBoxInsertModule
            // 
            this.pictureBoxInsertModule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxInsertModule.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxInsertModule.Image")));
            this.pictureBoxInsertModule.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxInsertModule.Name = "pictureBoxInsertModule";
            this.pictureBoxInsertModule.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxInsertModule.TabIndex = 5;
            this.pictureBoxInsertModule.TabStop = false;
            this.toolTipPictureBox.SetToolTip(this.pictureBoxInsertModule, "Insert Module");
            this.pictureBoxInsertModule.Click += new System.EventHandler(this.pictureBoxInsertModule_Click);
            // 
            // pictureBoxInsertCSS
            // 
            this.pictureBoxInsertCSS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxInsertCSS.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxInsertCSS.Image")));
            this.pictureBoxInsertCSS.Location = new System.Drawing.Point(50, 12);
            this.pictureBoxInsertCSS.Name = "pictureBoxInsertCSS";
            this.pictureBoxInsertCSS.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxInsertCSS.TabIndex = 6;
            this.pictureBoxInsertCSS.TabStop = false;
            this.toolTipPictureBox.SetToolTip(this.pictureBoxInsertCSS, "Insert Joomla! 1.5 CSS");
            this.pictureBoxInsertCSS.Click += new System.EventHandler(this.pictureBoxInsertCSS_Click);
            // 
            // pictureBoxXMLEditor
            // 
            this.pictureBoxXMLEditor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxXMLEditor.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxXMLEditor.Image")));
            this.pictureBoxXMLEditor.Location = new System.Drawing.Point(95, 12);
            this.pictureBoxXMLEditor.Name = "pictureBoxXMLEditor";
            this.pictureBoxXMLEditor.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxXMLEditor.TabIndex = 7;
            this.pictureBoxXMLEditor.TabStop = false;
            this.toolTipPictureBox.SetToolTip(this.pictureBoxXMLEditor, "templateDetails.xml Editor");
            this.pictureBoxXMLEditor.Click += new System.EventHandler(this.pictureBoxXMLEditor_Click);
            // 
            // pictureBoxOptions
            // 
            this.pictureBoxOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxOptions.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxOptions.Image")));
            this.pictureBoxOptions.Location = new System.Drawing.Point(140, 12);
            this.pictureBoxOptions.Name = "pictureBoxOptions";
            this.pictureBoxOptions.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxOptions.TabIndex = 8;
            this.pictureBoxOptions.TabStop = false;
            this.toolTipPictureBox.SetToolTip(this.pictureBoxOptions, "Options");
            this.pictureBoxOptions.Click += new System.EventHandler(this.pictureBoxOptions_Click);
            // 
            // pictureBoxS2
            // 
            this.pictureBoxS2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxS2.Image")));
            this.pictureBoxS2.Location = new System.Drawing.Point(133, 14);
            this.pictureBoxS2.Name = "pictureBoxS2";
            this.pictureBoxS2.Size = new System.Drawing.Size(1, 28);
            this.pictureBoxS2.TabIndex = 9;
            this.pictureBoxS2.TabStop = false;
            // 
            // pictureBoxS1
            // 
            this.pictureBoxS1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxS1.Image")));
            this.pictureBoxS1.Location = new System.Drawing.Point(88, 14);
            this.pictureBoxS1.Name = "pictureBoxS1";
            this.pictureBoxS1.Size = new System.Drawing.Size(1, 28);
            this.pictureBoxS1.TabIndex = 10;
            this.pictureBoxS1.TabStop = false;
            // 
            // contextMenuXML
            // 
            this.contextMenuXML.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemXMLEditor,
            this.menuItemXMLS1,
            this.menuItemXMLCreateSampleFile15,
            this.menuItemXMLCreateSampleFile16});
            // 
            // menuItemXMLEditor
            // 
            this.menuItemXMLEditor.Index = 0;
            this.menuItemXMLEditor.Text = "XML Editor";
            this.menuItemXMLEditor.Click += new System.EventHandler(this.menuItemXMLEditor_Click);
            // 
            // menuItemXMLS1
            // 
            this.menuItemXMLS1.Index = 1;
            this.menuItemXMLS1.Text = "-";
            // 
            // menuItemXMLCreateSampleFile15
            // 
            this.menuItemXMLCreateSampleFile15.Index = 2;
            this.menuItemXMLCreateSampleFile15.Text = "Create Sample XML File for Joomla! 1.5...";
            this.menuItemXMLCreateSampleFile15.Click += new System.EventHandler(this.menuItemXMLCreateSampleFile15_Click);
            // 
            // menuItemXMLCreateSampleFile16
            // 
            this.menuItemXMLCreateSampleFile16.Index = 3;
            this.menuItemXMLCreateSampleFile16.Text = "Create Sample XML File for Joomla! 1.6 / 1.7 / 2.5...";
            this.menuItemXMLCreateSampleFile16.Click += new System.EventHandler(this.menuItemXMLCreateSampleFile16_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "templateDetails";
            this.saveFileDialog.Filter = "XML Files|*.xml|Text Files|*.txt|All Files|*.*";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(184, 56);
            this.Controls.Add(this.pictureBoxS1);
            this.Controls.Add(this.pictureBoxS2);
            this.Controls.Add(this.pictureBoxOptions);
            this.Controls.Add(this.pictureBoxXMLEditor);
            this.Controls.Add(this.pictureBoxInsertCSS);
            this.Controls.Add(this.pictureBoxInsertModule);
            this.Controls.Add(this.pictureBoxShowTip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Joomla! TT";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxShowTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInsertModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInsertCSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxXMLEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxS1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
