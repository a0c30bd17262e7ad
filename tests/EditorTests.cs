/*
 * Exercises the template details editor and the main form's sample-file menu through their private
 * controls, which Ui reaches by reflection, with the modal file dialogs answered automatically.
 * Each test runs in its own temporary working folder from InWorkingFolder, so written files are
 * kept apart and removed by Dispose. Helpers read the nine info text boxes and the file list,
 * drive an import through the open dialog and an export through the save dialog, and read the root
 * element of a written file. The dialog titles returned by Accepting or Answering show which modal
 * forms opened, in order.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using JTT.Classes;
using Xunit;

namespace JTT.Tests
{
    public class EditorTests : InWorkingFolder
    {
        /// <summary>
        /// Order matters: each suffix completes a txtBxTemplateInfo text box name, and Info and
        /// Filled both index by it, so value i in Filled lands in the box for InfoFields[i].
        /// </summary>
        static readonly string[] InfoFields = { "Name", "Version", "CreationDate", "Author", "Email", "Web", "Copyright", "License", "Description" };

        /// <summary>
        /// Returns the nine box texts in InfoFields order, so a test can compare all fields with
        /// one array.
        /// </summary>
        static string[] Info(FormXMLEditor editor)
        {
            return InfoFields.Select(name => Ui.Field<TextBox>(editor, "txtBxTemplateInfo" + name).Text).ToArray();
        }

        /// <summary>
        /// Lines splits the box text at line breaks; an empty box gives an empty array, which
        /// Assert.Empty checks after a failed import.
        /// </summary>
        static string[] Files(FormXMLEditor editor)
        {
            return Ui.Field<RichTextBox>(editor, "richTextBoxTemplateFiles").Lines;
        }

        /// <summary>
        /// Presets the open dialog's file name, then raises the import button's OnClick so the real
        /// handler runs; Accepting clicks Open and closes any other box, returning the titles seen,
        /// for example Open then Error.
        /// </summary>
        static System.Collections.Generic.List<string> Import(FormXMLEditor editor, string path)
        {
            Ui.Field<OpenFileDialog>(editor, "openFileDialog").FileName = path;
            return Ui.Accepting(() => Ui.Raise(Ui.Field<Button>(editor, "btnXMLImport"), "OnClick", EventArgs.Empty));
        }

        /// <summary>
        /// Returns the root element name of a written file, "install" or "extension" in the sample
        /// checks.
        /// </summary>
        static string Root(string path)
        {
            // With no resolver, loading does not try to fetch the DTD that the DOCTYPE names.
            var doc = new XmlDocument { XmlResolver = null };
            doc.Load(path);
            return doc.DocumentElement.Name;
        }

        [Fact]
        public void Job04_CreateSampleWritesEachLayoutAndCancelWritesNothing()
        {
            using (var form = new FormMain())
            {
                var dialog = Ui.Field<SaveFileDialog>(form, "saveFileDialog");
                // Each entry is "menu suffix:expected root"; "16:extension" clicks
                // menuItemXMLCreateSampleFile16 and expects an "extension" root.
                foreach (var sample in new[] { "15:install", "16:extension" })
                {
                    string path = Path.Combine(this.Folder, sample + ".xml");
                    dialog.FileName = path;
                    // Exactly one modal form, titled Save As, must open for each sample.
                    Assert.Equal(new[] { "Save As" }, Ui.Accepting(() => Ui.Click(form, "menuItemXMLCreateSampleFile" + sample.Split(':')[0])));
                    Assert.Equal(sample.Split(':')[1], Root(path));
                }

                dialog.FileName = Path.Combine(this.Folder, "cancelled.xml");
                // This time the save dialog is cancelled, so no file may appear at the preset
                // path.
                Ui.Answering(() => Ui.Click(form, "menuItemXMLCreateSampleFile16"), box => box.CancelButton.PerformClick());
                Assert.False(File.Exists(dialog.FileName));
            }
        }

        [Fact]
        public void Job05_ImportFillsTheFieldsAndFilesThenFoldersOfBothSamples()
        {
            // The samples' DOCTYPE names a remote DTD, which the import must not fetch.
            string path15 = Path.Combine(this.Folder, "15.xml"), path16 = Path.Combine(this.Folder, "16.xml");
            // Builds both sample files directly through TemplateDetailsXML, for "1.5" and "1.6",
            // rather than through the menu.
            new TemplateDetailsXML().SampleTemplateDetailsXML("1.5", path15);
            new TemplateDetailsXML().SampleTemplateDetailsXML("1.6", path16);
            using (var editor = new FormXMLEditor())
            {
                Assert.Equal(new[] { "Open" }, Import(editor, path15));
                // The sample holds placeholder text, so each box shows a label-like value, such as
                // "Author's Email" for the Email box.
                Assert.Equal(new[] { "Name", "Version", "Creation Date", "Author", "Author's Email", "Author's Web", "Copyright", "License", "Description" }, Info(editor));
                // The 1.5 layout lists files inside folders as file entries, such as
                // css/style.css.
                Assert.Equal(new[] { "index.html", "index.php", "params.ini", "templateDetails.xml", "template_preview.png", "template_thumbnail.png", "css/style.css" }, Files(editor));

                // The second import replaces the file list instead of adding to it, and the 1.6
                // sample lists its files first, then the folders css, html, images and js.
                Assert.Equal(new[] { "Open" }, Import(editor, path16));
                Assert.Equal(new[] { "index.html", "index.php", "component.php", "error.php", "favicon.ico", "templateDetails.xml",
                    "template_preview.png", "template_thumbnail.png", "css", "html", "images", "js" }, Files(editor));
            }
        }

        [Fact]
        public void ImportOfAFileThatLacksAnInfoElementKeepsWhatWasReadBeforeIt()
        {
            string path = Path.Combine(this.Folder, "broken.xml");
            // The file has name, version and creationDate, then authorEmail with no author element
            // between; the import stops there and shows an Error box.
            File.WriteAllText(path, "<install><name>Blue</name><version>2.0</version><creationDate>1/2/2012</creationDate>"
                + "<authorEmail>a@b.c</authorEmail><files><filename>index.php</filename></files></install>");
            using (var editor = new FormXMLEditor())
            {
                Assert.Equal(new[] { "Open", "Error" }, Import(editor, path));
                // Only fields read before the missing author stay filled; the later ones stay
                // empty, including authorEmail although it is present, and the files are never
                // reached.
                Assert.Equal(new[] { "Blue", "2.0", "1/2/2012", "", "", "", "", "", "" }, Info(editor));
                Assert.Empty(Files(editor));
            }
        }

        [Fact]
        public void Job06_BrowseAppendsTheFolderFilesAsRelativePaths()
        {
            // One file a folder, so the order does not depend on how the disk lists a folder.
            string template = Path.Combine(this.Folder, "tpl");
            Directory.CreateDirectory(Path.Combine(template, "css", "img"));
            File.WriteAllText(Path.Combine(template, "index.php"), "");
            File.WriteAllText(Path.Combine(template, "css", "style.css"), "");
            File.WriteAllText(Path.Combine(template, "css", "img", "bg.png"), "");
            using (var editor = new FormXMLEditor())
            {
                // The list is cleared first so that the result holds only what browsing adds.
                Ui.Field<RichTextBox>(editor, "richTextBoxTemplateFiles").Clear();
                // The folder dialog opens on this path, and Accepting clicks OK.
                Ui.Field<FolderBrowserDialog>(editor, "folderBrowserDialog").SelectedPath = template;
                var browse = Ui.Field<Button>(editor, "btnTemplateFilesBrowse");
                Ui.Accepting(() => Ui.Raise(browse, "OnClick", EventArgs.Empty));
                // Paths are relative to the chosen folder with '/' between folders, so tpl's
                // css/img/bg.png appears as css/img/bg.png.
                Assert.Equal(new[] { "index.php", "css/style.css", "css/img/bg.png" }, Files(editor));

                // A second browse appends the same three entries again; duplicates stay.
                Ui.Accepting(() => Ui.Raise(browse, "OnClick", EventArgs.Empty));
                Assert.Equal(new[] { "index.php", "css/style.css", "css/img/bg.png", "index.php", "css/style.css", "css/img/bg.png" }, Files(editor));
            }
        }

        [Fact]
        public void Job07_TheCalendarIconTogglesTheCalendarAndAPickedDateIsDayMonthYear()
        {
            using (var editor = new FormXMLEditor())
            {
                // The form is shown because a control on a hidden form always reports Visible as
                // false, which would hide the toggling.
                editor.Show();
                var icon = Ui.Field<PictureBox>(editor, "pictureBoxDatePicker");
                var calendar = Ui.Field<MonthCalendar>(editor, "monthCalendar");
                Ui.Raise(icon, "OnClick", EventArgs.Empty);
                Assert.True(calendar.Visible);

                // Day 5 of month 3: the expected text "5/3/2012" puts the day first, without
                // leading zeros.
                var day = new DateTime(2012, 3, 5);
                calendar.SetDate(day);
                // Raising OnDateSelected runs the handler as a pick would; it fills the creation
                // date box and hides the calendar.
                Ui.Raise(calendar, "OnDateSelected", new DateRangeEventArgs(day, day));
                Assert.Equal("5/3/2012", Ui.Field<TextBox>(editor, "txtBxTemplateInfoCreationDate").Text);
                Assert.False(calendar.Visible);

                // Two clicks open and then close the calendar, so each click toggles it.
                Ui.Raise(icon, "OnClick", EventArgs.Empty);
                Ui.Raise(icon, "OnClick", EventArgs.Empty);
                Assert.False(calendar.Visible);
            }
        }

        /// <summary>
        /// Returns an editor whose fields and file list hit each export rule: a padded name, an
        /// ampersand, a blank line, a dotless root entry, a space, a backslash and the characters
        /// ':', '*' and '?'.
        /// </summary>
        static FormXMLEditor Filled()
        {
            var editor = new FormXMLEditor();
            string[] values = { "  Blue  ", "2.0", "5/3/2012", "Jane", "jane@example.org", "http://example.org", "2012 Jane & Co", "GPL", "A blue template" };
            for (int i = 0; i < values.Length; i++)
                Ui.Field<TextBox>(editor, "txtBxTemplateInfo" + InfoFields[i]).Text = values[i];
            // For 1.6 these lines give index.php, css once, images, my_file.php and js; the blank
            // line is dropped, and " my file.php" loses its leading space before the inner one
            // becomes '_'.
            Ui.Field<RichTextBox>(editor, "richTextBoxTemplateFiles").Text = "index.php\ncss/style.css\ncss/print.css\n\nimages\n my file.php\njs\\a:b*c?.js";
            return editor;
        }

        /// <summary>
        /// Exports through the menu item for the layout to "&lt;version&gt;.xml" in the working
        /// folder, checks that only Save As opened, and returns the text written.
        /// </summary>
        string Export(FormXMLEditor editor, string version)
        {
            string path = Path.Combine(this.Folder, version + ".xml");
            Ui.Field<SaveFileDialog>(editor, "saveFileDialog").FileName = path;
            Assert.Equal(new[] { "Save As" }, Ui.Accepting(() => Ui.Click(editor, "menuItemExport" + version)));
            return File.ReadAllText(path);
        }

        [Fact]
        public void Job08_ExportWritesTheFieldsAndTheFileListInEachLayout()
        {
            using (var editor = Filled())
            {
                // 1.6: entries in folders ('/' or '\\') give their first folder once, a dotless root entry is a folder;
                // values are XML-escaped.
                string xml16 = Export(editor, "16");
                // The declaration and DOCTYPE end lines with "\n", which the exact string checks
                // below rely on.
                Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<!DOCTYPE install PUBLIC \"-//Joomla! 1.6//DTD template 1.0//EN\"", xml16);
                Assert.Contains("<extension version=\"1.6\" type=\"template\" client=\"site\">\n\t<name>Blue</name>\n\t<version>2.0</version>\n\t<creationDate>5/3/2012</creationDate>\n\t<author>Jane</author>\n"
                    + "\t<authorEmail>jane@example.org</authorEmail>\n\t<authorUrl>http://example.org</authorUrl>\n\t<copyright>2012 Jane &amp; Co</copyright>\n\t<license>GPL</license>\n\t<description>A blue template</description>\n", xml16);
                Assert.Contains("\t<files>\n\t\t<filename>index.php</filename>\n\t\t<folder>css</folder>\n\t\t<folder>images</folder>\n\t\t<filename>my_file.php</filename>\n\t\t<folder>js</folder>\n\t</files>", xml16);
                // A 1.6 file closes a config element before its root; the 1.5 file closes params
                // instead.
                Assert.EndsWith("</config>\n</extension>", xml16);

                // 1.5: every entry is a filename; :*?"<>| and spaces become '_', '\' becomes '/'.
                string xml15 = Export(editor, "15");
                Assert.Contains("<install version=\"1.5\" type=\"template\">\n\t<name>Blue</name>", xml15);
                // Here "images" stays a filename and js\a:b*c?.js becomes js/a_b_c_.js, each of
                // ':', '*' and '?' turning into '_'.
                Assert.Contains("\t<files>\n\t\t<filename>index.php</filename>\n\t\t<filename>css/style.css</filename>\n\t\t<filename>css/print.css</filename>\n"
                    + "\t\t<filename>images</filename>\n\t\t<filename>my_file.php</filename>\n\t\t<filename>js/a_b_c_.js</filename>\n\t</files>", xml15);
                Assert.EndsWith("</params>\n</install>", xml15);
            }
        }

        [Fact]
        public void Job09_CopyPutsTheExportedTextOnTheClipboard()
        {
            using (var editor = Filled())
            {
                // Exporting first gives the text to compare with; the clipboard copy of the same
                // layout must match it exactly.
                string exported = Export(editor, "16");
                Ui.Click(editor, "menuItemClipboard16");
                Assert.Equal(exported, Clipboard.GetText());
            }
        }
    }
}
