/*
 * Checks for a newer program version by first requesting one URL, then loading an XML document
 * from a second URL and comparing its version text with the running entry assembly's version. When
 * they differ, it shows a Yes/No dialog built from the XML's update notes and, on Yes, opens the
 * download URL. Any exception along the way is caught and shown as an error box instead of being
 * thrown to the caller.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Xml;
using System.Reflection;
using System.Diagnostics;

namespace JTT.Classes
{
    class ProgramUpdates
    {
        /// <summary>
        /// Checks for program updates
        /// </summary>
        /// <param name="webRequestURL">URL for WebRequest URL</param>
        /// <param name="xmlDocumentURL">URL for XmlDocument</param>
        /// <param name="downloadURL">URL that points to the program download webpage</param>
        public void CheckForUpdates(string webRequestURL, string xmlDocumentURL, string downloadURL)
        {
            try
            {
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(webRequestURL);
                // The response body is never read; the request only gates the XML load, and a
                // failed request throws into the catch block below.
                using (HttpWebResponse objResponce = (HttpWebResponse)webRequest.GetResponse())
                {
                    if (objResponce.StatusCode == HttpStatusCode.OK) // If response is OK
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        // Ignore lets a document with a DOCTYPE load with its DTD skipped, where
                        // the default setting would throw on it.
                        XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore };
                        using (XmlReader reader = XmlReader.Create(xmlDocumentURL, readerSettings))
                        {
                            xmlDoc.Load(reader);
                        }
                        // The path selects a root element named options; if it is absent, Item(0)
                        // is null and the next line throws into the catch.
                        XmlNodeList updateNodeList = xmlDoc.SelectNodes("options");
                        XmlNode currentVersion = updateNodeList.Item(0).SelectSingleNode("currentVersion");
                        XmlNode updateInfo = updateNodeList.Item(0).SelectSingleNode("updateInfo");
                        XmlNode updateInfoExtended = updateNodeList.Item(0).SelectSingleNode("updateInfoExtended");
                        if (currentVersion.InnerText != Assembly.GetEntryAssembly().GetName().Version.ToString()) // there is an update
                        {
                            DialogResult update = MessageBox.Show("New version of Joomla! Template Toolbar (" + currentVersion.InnerText +
                                                                  ") is available!" + "\n\n" + "New in this version:" + "\n\n" + updateInfo.InnerText + "\n\n" +
                                                                  updateInfoExtended.InnerText + "\n\n" + "If you would like to hide this or future update notifications," +
                                                                   " do a program update or disable the update check from the program options menu." + 
                                                                   "\n\n" + "Would you like to open the program download page?",
                                                                   "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                            if (update == DialogResult.Yes)
                            {
                                Process.Start(downloadURL);
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Network, HTTP, XML and missing-node failures all end here, and only the
                // exception message is shown.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
