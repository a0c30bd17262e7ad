/*
 * Checks the update notice, both from FormMain's start through the local update host and from
 * direct ProgramUpdates.CheckForUpdates calls with given addresses. Notice rewrites the served
 * file, so a test that changes it restores the entry assembly version in finally, keeping other
 * tests' starts silent.
 */
using JTT.Classes;
using Xunit;

namespace JTT.Tests
{
    public class UpdateTests : InWorkingFolder
    {
        [Fact]
        public void Job12_StartShowsTheNoticeOfAnotherVersion()
        {
            // A version other than this process's makes start open an Update box.
            UpdateHost.Notice("9.9.9.9");
            // Clearing the log first leaves only the requests of this start.
            lock (UpdateHost.Log) UpdateHost.Log.Clear();
            string text = null;
            try
            {
                using (var form = new FormMain())
                {
                    // "No" to the download page: the box is closed.
                    var titles = Ui.Answering(form.Show, box => { text = Ui.MessageText(box); box.Close(); });
                    Assert.Equal(new[] { "Update" }, titles);
                }
            }
            finally
            {
                UpdateHost.Notice(UpdateHost.SameVersion);
            }
            Assert.Contains("(9.9.9.9) is available!\n\nNew in this version:\n\nFaster export.\n\nMore help.", text);
            lock (UpdateHost.Log)
            {
                // The server's log shows the check requested the site root and then the notice
                // file, both through the proxy.
                Assert.Contains(UpdateHost.Log, line => line.Contains("\"GET http://cdn.garnorio.com/ "));
                Assert.Contains(UpdateHost.Log, line => line.Contains("\"GET http://cdn.garnorio.com/jtt/updateInfo.xml "));
            }
        }

        [Fact]
        public void TheSameVersionShowsNothingAndAnUnreachableHostShowsAnError()
        {
            string host = "http://127.0.0.1:" + UpdateHost.Port + "/";
            // The served version matches, so no box opens.
            Assert.Empty(Ui.Accepting(() => new ProgramUpdates().CheckForUpdates(host, host + "jtt/updateInfo.xml", host)));

            string down = "http://127.0.0.1:" + UpdateHost.FreePort() + "/";
            // FreePort returns a port it has just released, so the request fails and one Error box
            // opens.
            Assert.Equal(new[] { "Error" }, Ui.Accepting(() => new ProgramUpdates().CheckForUpdates(down, down + "jtt/updateInfo.xml", down)));
        }
    }
}
