using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace JTT.Tests
{
    /// <summary>
    /// Reaches the forms' private parts by reflection, and answers the modal boxes and dialogs
    /// that they open, the way a user would.
    /// </summary>
    static class Ui
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        public static void Click(object owner, string menuItem)
        {
            Field<MenuItem>(owner, menuItem).PerformClick();
        }

        /// <summary>Raises a protected On... event method, so the handler is reached through its wiring.</summary>
        public static void Raise(object target, string method, object args)
        {
            target.GetType().GetMethod(method, Private | BindingFlags.Public, null, new[] { args.GetType() }, null).Invoke(target, new[] { args });
        }

        /// <summary>
        /// Runs the action; each modal form that opens meanwhile is handed to answer, which must
        /// close it. Returns the titles of those forms, in order.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> answer)
        {
            var titles = new List<string>();
            var known = Application.OpenForms.Cast<Form>().ToList();
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form.Modal && !known.Contains(form))
                        {
                            known.Add(form);
                            titles.Add(form.Text);
                            answer(form);
                        }
                    }
                };
                timer.Start();
                action();
            }
            return titles;
        }

        /// <summary>Answers each file or folder dialog with its accept button (Save, Open, OK) and closes any other form.</summary>
        public static List<string> Accepting(Action action)
        {
            return Answering(action, form =>
            {
                if (form.GetType().Name == "DialogForm")
                    form.AcceptButton.PerformClick();
                else
                    form.Close();
            });
        }

        public static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", Private).GetValue(box);
        }

        /// <summary>Pumps messages until the condition holds or five seconds pass.</summary>
        public static bool Until(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }
    }

    /// <summary>
    /// Each test runs in a fresh temporary working folder, where the program reads and writes
    /// JTT.Options.xml.
    /// </summary>
    public abstract class InWorkingFolder : IDisposable
    {
        readonly string previous = Environment.CurrentDirectory;
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "jtt-" + Guid.NewGuid().ToString("N"));

        protected InWorkingFolder()
        {
            Directory.CreateDirectory(this.Folder);
            Environment.CurrentDirectory = this.Folder;
            UpdateHost.Start();
        }

        protected static void WriteOptions(string alwaysOnTop, string minimizeToTray, string checkForUpdates, string x, string y)
        {
            File.WriteAllText("JTT.Options.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<options version=\"1.0\">\n"
                + "\t<alwaysOnTop>" + alwaysOnTop + "</alwaysOnTop>\n\t<minimizeToTray>" + minimizeToTray + "</minimizeToTray>\n"
                + "\t<checkForUpdates>" + checkForUpdates + "</checkForUpdates>\n"
                + "\t<positionX>" + x + "</positionX>\n\t<positionY>" + y + "</positionY>\n</options>");
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = this.previous;
            Directory.Delete(this.Folder, true);
        }
    }

    /// <summary>
    /// The stand-in update host (stubs/update-server.py) serving a temporary folder, set as the
    /// process's web proxy the way the start command sets http_proxy, so the update check of
    /// every FormMain start reaches it. Its notice names this process's entry assembly version
    /// (under the test host that is the host's version) unless a test writes another.
    /// </summary>
    static class UpdateHost
    {
        public static readonly string Site = Path.Combine(Path.GetTempPath(), "jtt-site-" + Guid.NewGuid().ToString("N"));
        public static readonly List<string> Log = new List<string>();
        public static readonly string SameVersion = Assembly.GetEntryAssembly().GetName().Version.ToString();
        public static int Port;
        static Process server;

        public static string Repo(string path)
        {
            string dir = Path.GetDirectoryName(typeof(UpdateHost).Assembly.Location);
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, path);
        }

        public static void Notice(string version)
        {
            File.WriteAllText(Path.Combine(Site, "jtt", "updateInfo.xml"), "<options><currentVersion>" + version
                + "</currentVersion><updateInfo>Faster export.</updateInfo><updateInfoExtended>More help.</updateInfoExtended></options>");
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static void Start()
        {
            if (server != null)
                return;
            Directory.CreateDirectory(Path.Combine(Site, "jtt"));
            File.WriteAllText(Path.Combine(Site, "index.html"), "up");
            Notice(SameVersion);
            Port = FreePort();
            server = Process.Start(new ProcessStartInfo("python3", "\"" + Repo("stubs/update-server.py") + "\" " + Port + " \"" + Site + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            });
            server.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (Log) Log.Add(e.Data); };
            server.BeginErrorReadLine();
            AppDomain.CurrentDomain.ProcessExit += (s, e) => server.Kill();
            Ui.Until(() =>
            {
                try { using (new TcpClient("127.0.0.1", Port)) return true; }
                catch (SocketException) { return false; }
            });
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Port);
        }
    }
}
