/*
 * Drives the main toolbar form: its startup, the menu items and CSS button that copy snippets to
 * the clipboard, the options kept in JTT.Options.xml in the working folder, minimising to the
 * tray, and the help dialog. An options file exists only where a test calls WriteOptions;
 * otherwise the form starts with its defaults. Modal forms opened during start are collected by
 * Ui.Accepting, so an empty title list shows that start opened no box. The options test uses two
 * FormMain instances, so the second reads what closing the first wrote.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace JTT.Tests
{
    public class ToolbarTests : InWorkingFolder
    {
        [Fact]
        public void Job01_StartShowsTheToolbarWithItsFourButtons()
        {
            using (var form = new FormMain())
            {
                // No options file: the defaults apply and the update check runs, against the
                // stand-in host, whose notice names this version.
                Assert.Empty(Ui.Accepting(form.Show));
                Assert.True(form.Visible);
                var tips = Ui.Field<ToolTip>(form, "toolTipPictureBox");
                // Each entry pairs a pictureBox name suffix with its expected tooltip, split at
                // ':'.
                foreach (var button in new[] { "InsertModule:Insert Module", "InsertCSS:Insert Joomla! 1.5 CSS", "XMLEditor:templateDetails.xml Editor", "Options:Options" })
                {
                    var box = Ui.Field<PictureBox>(form, "pictureBox" + button.Split(':')[0]);
                    // Every toolbar box must carry an image.
                    Assert.NotNull(box.Image);
                    Assert.Equal(button.Split(':')[1], tips.GetToolTip(box));
                }
            }
        }

        [Fact]
        public void Job02_ModuleItemsCopyTheirSnippets()
        {
            using (var form = new FormMain())
            {
                // The expected snippets show tab indents and "\n" line ends, which the clipboard
                // text must match exactly.
                Ui.Click(form, "menuItemModule15Pathway");
                Assert.Equal("<div id=\"pathway\">\n\t<jdoc:include type=\"module\" name=\"breadcrumbs\" />\n</div>", Clipboard.GetText());
                Ui.Click(form, "menuItemModule16MainBody");
                Assert.Equal("<jdoc:include type=\"message\" />\n<jdoc:include type=\"component\" />", Clipboard.GetText());
            }
        }

        [Fact]
        public void Job03_InsertCssCopiesTheSkeleton()
        {
            using (var form = new FormMain())
            {
                // The CSS button is a picture box, so its OnClick is raised instead of clicking a
                // menu item.
                Ui.Raise(Ui.Field<PictureBox>(form, "pictureBoxInsertCSS"), "OnClick", EventArgs.Empty);
                string css = Clipboard.GetText();
                Assert.StartsWith("/* Created with a little help from Joomla! Template Toolbar", css);
                Assert.Contains(".clr {\n\n\tclear: both;\n\n}", css);
                Assert.EndsWith(".wrapper {\n}", css);
            }
        }

        [Fact]
        public void Job10_OptionsAndPositionSurviveCloseAndStart()
        {
            // Arguments are alwaysOnTop, minimizeToTray, checkForUpdates, x and y; with every flag
            // off, no update check runs at this start.
            WriteOptions("False", "False", "False", "120", "80");
            using (var form = new FormMain())
            {
                Assert.Empty(Ui.Accepting(form.Show));
                // The saved position is applied when the form shows.
                Assert.Equal(new Point(120, 80), form.Location);

                // Each click turns one option from False to True.
                Ui.Click(form, "menuItemOptionsAlwaysOnTop");
                Ui.Click(form, "menuItemOptionsMinimizeToTray");
                Ui.Click(form, "menuItemOptionsCheckForUpdates");
                Assert.True(form.TopMost);
                form.Location = new Point(200, 150);
                // Messages are pumped for up to five seconds until the form reads the new point,
                // so Close saves the moved position.
                Assert.True(Ui.Until(() => form.Location == new Point(200, 150)));
                form.Close();
            }

            var saved = new XmlDocument();
            saved.Load("JTT.Options.xml");
            // InnerText joins the five element texts without separators, so "TrueTrueTrue200150"
            // checks the three flags, then x 200 and y 150, values and order at once.
            Assert.Equal("TrueTrueTrue200150", saved.DocumentElement.InnerText);

            using (var form = new FormMain())
            {
                // The check now runs, against the stand-in host, whose notice names this version.
                Assert.Empty(Ui.Accepting(form.Show));
                Assert.Equal(new Point(200, 150), form.Location);
                Assert.True(form.TopMost);
                Assert.True(Ui.Field<MenuItem>(form, "menuItemOptionsMinimizeToTray").Checked);
                Assert.True(Ui.Field<MenuItem>(form, "menuItemOptionsCheckForUpdates").Checked);

                // A further click turns always-on-top off again, clearing both TopMost and the
                // menu check.
                Ui.Click(form, "menuItemOptionsAlwaysOnTop");
                Assert.False(form.TopMost);
                Assert.False(Ui.Field<MenuItem>(form, "menuItemOptionsAlwaysOnTop").Checked);
            }
        }

        [Fact]
        public void MinimizeToTrayHidesTheWindowUntilTheTrayIconIsClicked()
        {
            // Every flag is off, so the first minimise shows the default behaviour.
            WriteOptions("False", "False", "False", "100", "100");
            using (var form = new FormMain())
            {
                var icon = Ui.Field<NotifyIcon>(form, "notifyIcon");
                form.Show();

                // With the option off, a minimised window keeps its taskbar entry.
                form.WindowState = FormWindowState.Minimized;
                // Until must time out here: the form stays visible for the whole five seconds.
                Assert.False(Ui.Until(() => !form.Visible));
                Assert.False(icon.Visible);
                form.WindowState = FormWindowState.Normal;
                Assert.True(Ui.Until(() => form.WindowState == FormWindowState.Normal));

                // With the option on, minimising hides the form and shows the tray icon.
                Ui.Click(form, "menuItemOptionsMinimizeToTray");
                form.WindowState = FormWindowState.Minimized;
                Assert.True(Ui.Until(() => !form.Visible));
                Assert.True(icon.Visible);

                // Under Mono, Show raises Resize while WindowState still reads Minimized, so
                // Form.Visible reads false afterwards although the window is back on screen.
                Ui.Raise(icon, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // WindowState is checked instead of Visible because of the behaviour noted above.
                Assert.True(Ui.Until(() => form.WindowState == FormWindowState.Normal));
                Assert.False(icon.Visible);
            }
        }

        [Fact]
        public void AMalformedOptionsFileShowsAnErrorAndKeepsTheDefaults()
        {
            // The position is read before the flags, so a bad number leaves all three at their defaults.
            WriteOptions("True", "True", "False", "left", "80");
            using (var form = new FormMain())
            {
                // "left" is not a number, so reading fails with one Error box and no flag from the
                // file applies: TopMost and tray stay off, and the update check stays on although
                // the file says False.
                Assert.Equal(new[] { "Error" }, Ui.Accepting(form.Show));
                Assert.False(form.TopMost);
                Assert.False(Ui.Field<MenuItem>(form, "menuItemOptionsMinimizeToTray").Checked);
                Assert.True(Ui.Field<MenuItem>(form, "menuItemOptionsCheckForUpdates").Checked);
            }
        }

        [Fact]
        public void Job11_HelpAndAboutShowsTheHelpAndTheVersion()
        {
            using (var form = new FormMain())
            {
                string version = null, help = null;
                // The answer reads the version label and help text before closing the dialog with
                // its own Close button.
                var titles = Ui.Answering(() => Ui.Click(form, "menuItemOptionsHelpAndAbout"), dialog =>
                {
                    version = Ui.Field<Label>(dialog, "lblAboutVersion").Text;
                    help = Ui.Field<RichTextBox>(dialog, "richTextBoxHelp").Text;
                    Ui.Field<Button>(dialog, "btnClose").PerformClick();
                });
                Assert.Equal(new[] { "Help and About" }, titles);
                // The entry assembly: JTT.exe when the program runs, the test host here.
                Assert.Equal("Version " + Assembly.GetEntryAssembly().GetName().Version, version);
                // The help text names the options file.
                Assert.Contains("JTT.Options.xml", help);
            }
        }
    }
}
