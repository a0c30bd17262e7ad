using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace JTT.Tests
{
    public class ToolbarTests : InWorkingFolder
    {
        [Fact]
        public void Job10_OptionsAndPositionSurviveCloseAndStart()
        {
            WriteOptions("False", "False", "False", "120", "80");
            using (var form = new FormMain())
            {
                Assert.Empty(Ui.Accepting(form.Show));
                Assert.Equal(new Point(120, 80), form.Location);

                Ui.Click(form, "menuItemOptionsAlwaysOnTop");
                Ui.Click(form, "menuItemOptionsMinimizeToTray");
                Ui.Click(form, "menuItemOptionsCheckForUpdates");
                Assert.True(form.TopMost);
                form.Location = new Point(200, 150);
                Assert.True(Ui.Until(() => form.Location == new Point(200, 150)));
                form.Close();
            }

            var saved = new XmlDocument();
            saved.Load("JTT.Options.xml");
            Assert.Equal("TrueTrueTrue200150", saved.DocumentElement.InnerText);

            using (var form = new FormMain())
            {
                // The check now runs, against the stand-in host, whose notice names this version.
                Assert.Empty(Ui.Accepting(form.Show));
                Assert.Equal(new Point(200, 150), form.Location);
                Assert.True(form.TopMost);
                Assert.True(Ui.Field<MenuItem>(form, "menuItemOptionsMinimizeToTray").Checked);
                Assert.True(Ui.Field<MenuItem>(form, "menuItemOptionsCheckForUpdates").Checked);

                Ui.Click(form, "menuItemOptionsAlwaysOnTop");
                Assert.False(form.TopMost);
                Assert.False(Ui.Field<MenuItem>(form, "menuItemOptionsAlwaysOnTop").Checked);
            }
        }
    }
}
