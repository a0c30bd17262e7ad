/*
 * Builds, reads and writes Joomla! template installation manifests in a 1.5 or 1.6 layout.
 * SampleTemplateDetailsXML writes a fixed sample manifest. ImportTemplateDetailsXML loads an
 * existing manifest and returns its info fields and its file and folder nodes through out
 * parameters. ExportTemplateDetailsXML builds a manifest from values and a file list supplied by
 * the caller, then saves it or copies it to the clipboard. The writers join string fragments in
 * one order: header, info, files, positions, params or config, closing tag. No state is kept
 * between calls, and each method shows its errors in a message box instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Security;
using System.Text.RegularExpressions;

namespace JTT.Classes
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls in any order.
    /// </summary>
    class TemplateDetailsXML
    {
        /// <summary>
        /// Overwrites fileName with a sample manifest that has placeholder info values and a preset
        /// file list, so a new template starts from a document that is already well formed.
        /// </summary>
        public void SampleTemplateDetailsXML(string joomlaVersion, string fileName)
        {
            // Any failure, such as a bad path or a denied write, ends in the message box below,
            // and the caller is not told.
            try
            {
                // Each fragment is set in both branches below, so every variable is assigned
                // before the final concatenation.
                string xmlStart; // or start of XML for Joomla! 1.6
                string xmlInfo;
                string xmlFiles;
                string xmlPositions;
                // In the 1.5 layout this is a params block with one radio option; in the 1.6
                // layout it is a config block of fields.
                string xmlParams; // or config for Joomla! 1.6
                string xmlEnd; // or end of XML for Joomla! 1.6

                // Only the exact string "1.5" picks the 1.5 layout; any other value, null
                // included, falls through to the 1.6 layout.
                if (joomlaVersion == "1.5")
                {
                    xmlStart = @"<?xml version=""1.0"" encoding=""utf-8""?>
<!DOCTYPE install PUBLIC ""-//Joomla! 1.5//DTD template 1.0//EN"" ""http://www.joomla.org/xml/dtd/1.5/template-install.dtd"">
<install version=""1.5"" type=""template"">";
                    xmlInfo = @"
	<name>Name</name>
	<version>Version</version>
	<creationDate>Creation Date</creationDate>
	<author>Author</author>
	<authorEmail>Author's Email</authorEmail>
	<authorUrl>Author's Web</authorUrl>
	<copyright>Copyright</copyright>
	<license>License</license>
	<description>Description</description>";
                    // The 1.5 layout lists each file one by one, with the stylesheet given by its
                    // path; the 1.6 layout lists root files and whole folders.
                    xmlFiles = @"
	<files>
		<filename>index.html</filename>
		<filename>index.php</filename>
		<filename>params.ini</filename>
		<filename>templateDetails.xml</filename>
		<filename>template_preview.png</filename>
		<filename>template_thumbnail.png</filename>
		<filename>css/style.css</filename>
	</files>";
                    xmlPositions = @"
	<positions>
		<position>left</position>
		<position>right</position>
		<position>top</position>
		<position>bottom</position>
		<position>header</position>
		<position>footer</position>
		<position>banner</position>
		<position>breadcrumb</position>
		<position>debug</position>
		<position>inset</position>
		<position>legals</position>
		<position>newsflash</position>
		<position>pathway</position>
		<position>syndicate</position>
		<position>advert1</position>
		<position>advert2</position>
		<position>advert3</position>
		<position>user1</position>
		<position>user2</position>
		<position>user3</position>
		<position>user4</position>
		<position>user5</position>
		<position>user6</position>
		<position>user7</position>
		<position>user8</position>
		<position>user9</position>
	</positions>";
                    xmlParams = @"
	<params>
		<param name=""showComponent"" type=""radio"" default=""1"" label=""Show Component"" description=""Show or Hide the Main Body Component"">
			<option value=""0"">No</option>
			<option value=""1"">Yes</option>
		</param>
	</params>";
                    // Closes the install root opened in xmlStart; the 1.6 branch closes extension
                    // instead, so header and ending must change together.
                    xmlEnd = "\n</install>";
                }
                else // for Joomla! 1.6
                {
                    xmlStart = @"<?xml version=""1.0"" encoding=""utf-8""?>
<!DOCTYPE install PUBLIC ""-//Joomla! 1.6//DTD template 1.0//EN"" ""http://www.joomla.org/xml/dtd/1.6/template-install.dtd"">
<extension version=""1.6"" type=""template"" client=""site"">";
                    xmlInfo = @"
	<name>Name</name>
	<version>Version</version>
	<creationDate>Creation Date</creationDate>
	<author>Author</author>
	<authorEmail>Author's Email</authorEmail>
	<authorUrl>Author's Web</authorUrl>
	<copyright>Copyright</copyright>
	<license>License</license>
	<description>Description</description>";
                    // Folder elements cover whole directories, so files inside css, html, images
                    // and js need no entries of their own.
                    xmlFiles = @"
	<files>
		<filename>index.html</filename>
		<filename>index.php</filename>
		<filename>component.php</filename>
		<filename>error.php</filename>
		<filename>favicon.ico</filename>
		<filename>templateDetails.xml</filename>
		<filename>template_preview.png</filename>
		<filename>template_thumbnail.png</filename>
		<folder>css</folder>
		<folder>html</folder>
		<folder>images</folder>
		<folder>js</folder>
	</files>";
                    xmlPositions = @"
	<positions>
		<position>left</position>
		<position>right</position>
		<position>top</position>
		<position>bottom</position>
		<position>header</position>
		<position>footer</position>
		<position>banner</position>
		<position>breadcrumb</position>
		<position>debug</position>
		<position>inset</position>
		<position>legals</position>
		<position>newsflash</position>
		<position>pathway</position>
		<position>syndicate</position>
		<position>advert1</position>
		<position>advert2</position>
		<position>advert3</position>
		<position>user1</position>
		<position>user2</position>
		<position>user3</position>
		<position>user4</position>
		<position>user5</position>
		<position>user6</position>
		<position>user7</position>
		<position>user8</position>
		<position>user9</position>
	</positions>";
                    xmlParams = @"
	<config>
		<fields name=""params"">
			<fieldset name=""advanced"">
				<field name=""fieldname"" type=""list"" default=""default"" label=""TPL_FIELD_NAME_LABEL"" description=""TPL_FIELD_NAME_DESCRIPTION"" filter=""word"">
					<option value=""default"">TPL_OPTION_DEFAULT_CONTENT</option>
					<option value=""alternative"">TPL_OPTION_ALTERNATIVE_CONTENT</option>
				</field>
			</fieldset>
		</fields>
	</config>";
                    xmlEnd = "\n</extension>";
                }

                // The false argument truncates any existing file rather than appending to it, and
                // Encoding.UTF8 matches the utf-8 declared in the XML header.
                using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
                {
                    // Fragment order is the element order of the manifest; xmlEnd must come last
                    // because it closes the root element.
                    writer.Write(xmlStart + xmlInfo + xmlFiles + xmlPositions + xmlParams + xmlEnd);
                    writer.Close();
                }
            }
            catch (Exception e)
            {
                // Shows only the exception message; the partly built document is dropped.
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// Reads a manifest into the caller's fields. Each string out value holds the text of one
        /// child of the root element, and the two node lists hold the filename and folder entries
        /// under files.
        /// </summary>
        public void ImportTemplateDetailsXML(string fileName, out string templateInfoName, out string templateInfoVersion,
            out string templateInfoCreationDate, out string templateInfoAuthor, out string templateInfoEmail, out string templateInfoWeb,
            out string templateInfoCopyright, out string templateInfoLicense, out string templateInfoDescription,
            out XmlNodeList xmlNodeListFiles, out XmlNodeList xmlNodeListFolders)
        {
            // An out parameter must be assigned on every path, including a load failure, so each
            // value starts empty or null before any parsing.
            templateInfoName = string.Empty;
            templateInfoVersion = string.Empty;
            templateInfoCreationDate = string.Empty;
            templateInfoAuthor = string.Empty;
            templateInfoEmail = string.Empty;
            templateInfoWeb = string.Empty;
            templateInfoCopyright = string.Empty;
            templateInfoLicense = string.Empty;
            templateInfoDescription = string.Empty;
            xmlNodeListFiles = null;
            xmlNodeListFolders = null;

            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, the external DTD named in the DOCTYPE line is not fetched
                // while the file loads.
                doc.XmlResolver = null;
                doc.Load(fileName);
                XmlElement root = doc.DocumentElement;

                // Selecting by the root element's own name makes the lookup work for both an
                // install root (1.5) and an extension root (1.6); Item(0) is that root.
                XmlNodeList nodelist = doc.SelectNodes(root.Name);

                // Each relative path finds only a direct child of the root; the first match is
                // used when a name appears more than once.
                XmlNode xmlName = nodelist.Item(0).SelectSingleNode(@"name");
                XmlNode xmlVersion = nodelist.Item(0).SelectSingleNode(@"version");
                XmlNode xmlCreationDate = nodelist.Item(0).SelectSingleNode(@"creationDate");
                XmlNode xmlAuthor = nodelist.Item(0).SelectSingleNode(@"author");
                XmlNode xmlAuthorEmail = nodelist.Item(0).SelectSingleNode(@"authorEmail");
                XmlNode xmlAuthorUrl = nodelist.Item(0).SelectSingleNode(@"authorUrl");
                XmlNode xmlCopyright = nodelist.Item(0).SelectSingleNode(@"copyright");
                XmlNode xmlLicense = nodelist.Item(0).SelectSingleNode(@"license");
                XmlNode xmlDescription = nodelist.Item(0).SelectSingleNode(@"description");

                templateInfoName = xmlName.InnerText;
                templateInfoVersion = xmlVersion.InnerText;
                templateInfoCreationDate = xmlCreationDate.InnerText;
                templateInfoAuthor = xmlAuthor.InnerText;
                templateInfoEmail = xmlAuthorEmail.InnerText;
                templateInfoWeb = xmlAuthorUrl.InnerText;
                templateInfoCopyright = xmlCopyright.InnerText;
                templateInfoLicense = xmlLicense.InnerText;
                templateInfoDescription = xmlDescription.InnerText;

                // The paths start at the root name, so only entries inside files are returned. A
                // 1.5 manifest with no folder elements gives an empty folder list, not null.
                xmlNodeListFiles = doc.SelectNodes(root.Name + @"/files/filename");
                xmlNodeListFolders = doc.SelectNodes(root.Name + @"/files/folder");
            }
            catch (Exception e)
            {
                // Parsing errors, such as malformed XML or a missing file, end here; whatever was
                // assigned before the error is returned as is.
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// action "Write" saves to fileName; any other value puts the same text on the
        /// clipboard. templateFiles holds one entry per element, and empty entries are skipped.
        /// </summary>
        public void ExportTemplateDetailsXML(string action, string joomlaVersion,
            string fileName, string templateInfoName, string templateInfoVersion,
            string templateInfoCreationDate,
            string templateInfoAuthor, string templateInfoEmail, string templateInfoWeb,
            string templateInfoCopyright, string templateInfoLicense, string templateInfoDescription,
            string[] templateFiles)
        {
            // Every failure below, from a bad regex input to a refused file write or clipboard
            // call, ends in the single message box at the end.
            try
            {
                string xmlStart; // or start of XML for Joomla! 1.6
                string xmlInfo;
                string xmlFilesStart;
                string xmlFilesEnd;
                string xmlPositions;
                string xmlParams; // or config for Joomla! 1.6
                string xmlEnd; // or end of XML for Joomla! 1.6
                // Collects one line per file or folder element. Each line ends in a newline, so it
                // joins directly to xmlFilesStart and xmlFilesEnd.
                string xmlFilesInfo = string.Empty;

                // As in the sample writer, only the exact string "1.5" selects the 1.5 layout.
                if (joomlaVersion == "1.5")
                {
                    xmlStart = @"<?xml version=""1.0"" encoding=""utf-8""?>
<!DOCTYPE install PUBLIC ""-//Joomla! 1.5//DTD template 1.0//EN"" ""http://www.joomla.org/xml/dtd/1.5/template-install.dtd"">
<install version=""1.5"" type=""template"">";
                    // The info values and the file entries are XML-escaped, so a value such as
                    // "Jane & Co" keeps the file well formed.
                    xmlInfo = @"
	<name>" + SecurityElement.Escape(templateInfoName) + @"</name>
	<version>" + SecurityElement.Escape(templateInfoVersion) + @"</version>
	<creationDate>" + SecurityElement.Escape(templateInfoCreationDate) + @"</creationDate>
	<author>" + SecurityElement.Escape(templateInfoAuthor) + @"</author>
	<authorEmail>" + SecurityElement.Escape(templateInfoEmail) + @"</authorEmail>
	<authorUrl>" + SecurityElement.Escape(templateInfoWeb) + @"</authorUrl>
	<copyright>" + SecurityElement.Escape(templateInfoCopyright) + @"</copyright>
	<license>" + SecurityElement.Escape(templateInfoLicense) + @"</license>
	<description>" + SecurityElement.Escape(templateInfoDescription) + @"</description>";
                    // The trailing newline here and the leading tab in xmlFilesEnd frame the entry
                    // lines; with no entries, the result is an empty files element over two lines.
                    xmlFilesStart = @"
	<files>
";
                    xmlFilesEnd = @"	</files>";
                    xmlPositions = @"
	<positions>
		<position>left</position>
		<position>right</position>
		<position>top</position>
		<position>bottom</position>
		<position>header</position>
		<position>footer</position>
		<position>banner</position>
		<position>breadcrumb</position>
		<position>debug</position>
		<position>inset</position>
		<position>legals</position>
		<position>newsflash</position>
		<position>pathway</position>
		<position>syndicate</position>
		<position>advert1</position>
		<position>advert2</position>
		<position>advert3</position>
		<position>user1</position>
		<position>user2</position>
		<position>user3</position>
		<position>user4</position>
		<position>user5</position>
		<position>user6</position>
		<position>user7</position>
		<position>user8</position>
		<position>user9</position>
	</positions>";
                    xmlParams = @"
	<params>
		<param name=""showComponent"" type=""radio"" default=""1"" label=""Show Component"" description=""Show or Hide the Main Body Component"">
			<option value=""0"">No</option>
			<option value=""1"">Yes</option>
		</param>
	</params>";
                    // Same closing rule as in the sample writer: it must match the root opened by
                    // xmlStart.
                    xmlEnd = "\n</install>";

                    // The 1.5 layout writes every non-empty entry as a filename element, keeping
                    // its folder path, and does not remove repeated entries.
                    foreach (string fileAndFolder in templateFiles)
                    {
                        if (fileAndFolder != string.Empty)
                        {
                            // Swaps each of the seven listed characters for '_'; the character
                            // class is built with Regex.Escape so none of them acts as a regex
                            // operator.
                            string validFileAndFolder = new Regex(string.Format("[{0}]", Regex.Escape(new string(new char[] { ':', '*', '?', '"', '<', '>', '|' })))).Replace(fileAndFolder, "_");
                            // Trim runs after the swap, then backslashes become '/' and spaces
                            // become '_'. For example, "css\my style?.css" becomes
                            // "css/my_style_.css".
                            xmlFilesInfo += @"		<filename>" + SecurityElement.Escape(validFileAndFolder.Trim().Replace(@"\", @"/").Replace(" ", "_")) + "</filename>\n";
                        }
                    }
                }
                else // for Joomla! 1.6
                {
                    // The 1.6 layout reduces the list to root files and top-level folders, so no
                    // nested path reaches the manifest.
                    xmlStart = @"<?xml version=""1.0"" encoding=""utf-8""?>
<!DOCTYPE install PUBLIC ""-//Joomla! 1.6//DTD template 1.0//EN"" ""http://www.joomla.org/xml/dtd/1.6/template-install.dtd"">
<extension version=""1.6"" type=""template"" client=""site"">";
                    xmlInfo = @"
	<name>" + SecurityElement.Escape(templateInfoName) + @"</name>
	<version>" + SecurityElement.Escape(templateInfoVersion) + @"</version>
	<creationDate>" + SecurityElement.Escape(templateInfoCreationDate) + @"</creationDate>
	<author>" + SecurityElement.Escape(templateInfoAuthor) + @"</author>
	<authorEmail>" + SecurityElement.Escape(templateInfoEmail) + @"</authorEmail>
	<authorUrl>" + SecurityElement.Escape(templateInfoWeb) + @"</authorUrl>
	<copyright>" + SecurityElement.Escape(templateInfoCopyright) + @"</copyright>
	<license>" + SecurityElement.Escape(templateInfoLicense) + @"</license>
	<description>" + SecurityElement.Escape(templateInfoDescription) + @"</description>";
                    xmlFilesStart = @"
	<files>
";
                    xmlFilesEnd = @"	</files>";
                    xmlPositions = @"
	<positions>
		<position>left</position>
		<position>right</position>
		<position>top</position>
		<position>bottom</position>
		<position>header</position>
		<position>footer</position>
		<position>banner</position>
		<position>breadcrumb</position>
		<position>debug</position>
		<position>inset</position>
		<position>legals</position>
		<position>newsflash</position>
		<position>pathway</position>
		<position>syndicate</position>
		<position>advert1</position>
		<position>advert2</position>
		<position>advert3</position>
		<position>user1</position>
		<position>user2</position>
		<position>user3</position>
		<position>user4</position>
		<position>user5</position>
		<position>user6</position>
		<position>user7</position>
		<position>user8</position>
		<position>user9</position>
	</positions>";
                    xmlParams = @"
	<config>
		<fields name=""params"">
			<fieldset name=""advanced"">
				<field name=""fieldname"" type=""list"" default=""default"" label=""TPL_FIELD_NAME_LABEL"" description=""TPL_FIELD_NAME_DESCRIPTION"" filter=""word"">
					<option value=""default"">TPL_OPTION_DEFAULT_CONTENT</option>
					<option value=""alternative"">TPL_OPTION_ALTERNATIVE_CONTENT</option>
				</field>
			</fieldset>
		</fields>
	</config>";
                    xmlEnd = "\n</extension>";

                    // Backslashes count as folder separators, as in the 1.5 layout, so "css\style.css"
                    // gives the folder css.
                    string[] templateFilesAndFolders = Array.ConvertAll(templateFiles, entry => entry.Replace(@"\", @"/"));
                    // Holds every emitted line. A repeated line is written once, and first-seen
                    // order is kept.
                    List<string> templateEntries = new List<string>();
                    // Reused for each entry; it always holds the full line, tags included, which
                    // is the key used for duplicate checks.
                    string oneEntry = string.Empty;

                    // The loop runs over the converted copy, so every slash test below already
                    // sees forward slashes.
                    foreach (string fileAndFolder in templateFilesAndFolders)
                    {
                        if (fileAndFolder != string.Empty)
                        {
                            // A slash at position 0 does not count, so "/x" is handled as a root
                            // entry. "css/style.css" has its slash at 3 and gives the folder css.
                            if (fileAndFolder.IndexOf(@"/") > 0) // if file or folder contains folder(s)
                            {
                                // The invalid characters include '/', but each one is swapped for
                                // a single '_'. The length is unchanged, so the slash index from
                                // the raw entry still cuts validFileAndFolder at the same place.
                                string validFileAndFolder = new Regex(string.Format("[{0}]", Regex.Escape(new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars())))).Replace(fileAndFolder, "_");
                                // Only the part before the first slash is kept, so "js/lib/a.js"
                                // and "js/b.js" both become the folder js and the second is
                                // dropped as a repeat. Trim runs on that part before spaces become
                                // '_'.
                                oneEntry = @"		<folder>" + SecurityElement.Escape(validFileAndFolder.Substring(0, fileAndFolder.IndexOf(@"/")).Trim().Replace(" ", "_")) + "</folder>\n";
                                // The check compares whole lines, so a folder and a file with the
                                // same name are both kept because their tags differ.
                                if (!templateEntries.Contains(oneEntry))
                                {
                                    templateEntries.Add(oneEntry);
                                    xmlFilesInfo += oneEntry;
                                }
                            }
                            else // if file or folder is on the root
                            {
                                // A root entry with no dot is treated as a folder. "images"
                                // becomes a folder element, and "favicon.ico" becomes a filename
                                // element.
                                if (!fileAndFolder.Contains(@".")) // if root folder
                                {
                                    // Slashes cannot occur here, so the invalid-character swap
                                    // changes only other invalid characters, and the whole entry
                                    // is the folder name.
                                    string validFileAndFolder = new Regex(string.Format("[{0}]", Regex.Escape(new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars())))).Replace(fileAndFolder, "_");
                                    oneEntry = @"		<folder>" + SecurityElement.Escape(validFileAndFolder.Trim().Replace(" ", "_")) + "</folder>\n";
                                    if (!templateEntries.Contains(oneEntry))
                                    {
                                        templateEntries.Add(oneEntry);
                                        xmlFilesInfo += oneEntry;
                                    }
                                }
                                else // if root file
                                {
                                    string validFileAndFolder = new Regex(string.Format("[{0}]", Regex.Escape(new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars())))).Replace(fileAndFolder, "_");
                                    // Root files keep their name after the same character, trim
                                    // and space rules used for folders.
                                    oneEntry = @"		<filename>" + SecurityElement.Escape(validFileAndFolder.Trim().Replace(" ", "_")) + "</filename>\n";
                                    if (!templateEntries.Contains(oneEntry))
                                    {
                                        templateEntries.Add(oneEntry);
                                        xmlFilesInfo += oneEntry;
                                    }
                                }
                            }
                        }
                    }
                }

                // The match is exact and case sensitive: "write" or any other value copies to the
                // clipboard instead.
                if (action == "Write")
                {
                    // As in the sample writer, an existing file is overwritten in full and written
                    // as UTF-8.
                    using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
                    {
                        writer.Write(xmlStart + xmlInfo + xmlFilesStart + xmlFilesInfo + xmlFilesEnd + xmlPositions + xmlParams + xmlEnd);
                        writer.Close();
                    }
                }
                else
                {
                    // The clipboard gets the same text the file would get; the Windows Forms
                    // clipboard needs a single-threaded apartment, which the program's Main
                    // provides.
                    Clipboard.SetText(xmlStart + xmlInfo + xmlFilesStart + xmlFilesInfo + xmlFilesEnd + xmlPositions + xmlParams + xmlEnd);
                }

            }
            catch (Exception e)
            {
                // The message box is the only sign of failure, and neither the file nor the
                // clipboard is changed by a failure during text building.
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

    }
}
