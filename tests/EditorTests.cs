using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JTT.Classes;
using Xunit;

namespace JTT.Tests
{
    public class EditorTests : InWorkingFolder
    {
        static readonly string[] InfoFields = { "Name", "Version", "CreationDate", "Author", "Email", "Web", "Copyright", "License", "Description" };

        static string[] Info(FormXMLEditor editor)
        {
            return InfoFields.Select(name => Ui.Field<TextBox>(editor, "txtBxTemplateInfo" + name).Text).ToArray();
        }

        static string[] Files(FormXMLEditor editor)
        {
            return Ui.Field<RichTextBox>(editor, "richTextBoxTemplateFiles").Lines;
        }

        static System.Collections.Generic.List<string> Import(FormXMLEditor editor, string path)
        {
            Ui.Field<OpenFileDialog>(editor, "openFileDialog").FileName = path;
            return Ui.Accepting(() => Ui.Raise(Ui.Field<Button>(editor, "btnXMLImport"), "OnClick", EventArgs.Empty));
        }

        [Fact]
        public void ImportOfAFileThatLacksAnInfoElementKeepsWhatWasReadBeforeIt()
        {
            string path = Path.Combine(this.Folder, "broken.xml");
            File.WriteAllText(path, "<install><name>Blue</name><version>2.0</version><creationDate>1/2/2012</creationDate>"
                + "<authorEmail>a@b.c</authorEmail><files><filename>index.php</filename></files></install>");
            using (var editor = new FormXMLEditor())
            {
                Assert.Equal(new[] { "Open", "Error" }, Import(editor, path));
                Assert.Equal(new[] { "Blue", "2.0", "1/2/2012", "", "", "", "", "", "" }, Info(editor));
                Assert.Empty(Files(editor));
            }
        }
    }
}
