using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using Torteno.JalveRen.Ec2Console.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Torteno.JalveRen.Ec2Console.Tests
{
    /// <summary>
    /// Each test gets a fresh EC2 stand-in on this machine, a keypairs folder of its own and the
    /// test certificate in the user's store, with the program's settings pointing at them.
    /// </summary>
    public abstract class ConsoleTest : IDisposable
    {
        public const string Certificate = "Ec2ConsoleTest";
        protected readonly Ec2StandIn.Server standIn;
        private Ui ui;

        protected ConsoleTest()
        {
            AddCertificate();
            TcpListener port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            standIn = new Ec2StandIn.Server(address, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images.xml"));
            standIn.Start();

            Folder = Path.Combine(Path.GetTempPath(), "ec2console-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Settings.Default["ec2ServiceUrl"] = address;
            Settings.Default.awsCertificate = Certificate;
            Settings.Default.keypairsDirectory = Folder;
            Settings.Default.pathToSSH = "";
            Settings.Default.pathToSFTP = "";
        }

        /// <summary>The keypairs folder.</summary>
        protected string Folder { get; private set; }

        /// <summary>The main window, started as Program.Main starts it.</summary>
        protected Ui Console
        {
            get { return ui ?? (ui = new Ui(() => new Ec2ConsoleForm())); }
        }

        /// <summary>The console's own EC2 client, signing with its policy.</summary>
        protected AmazonEC2 Ec2
        {
            get { return (AmazonEC2)typeof(Ec2ConsoleForm).GetField("ec2Service", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Console.Form); }
        }

        public void Dispose()
        {
            if (ui != null)
                ui.Dispose();
            standIn.Stop();
            Directory.Delete(Folder, true);
        }

        private static void AddCertificate()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            bool found = store.Certificates.Find(X509FindType.FindBySubjectName, Certificate, false).Count > 0;
            store.Close();
            if (found)
                return;
            string folder = Path.Combine(Path.GetTempPath(), "ec2console-certificate");
            Directory.CreateDirectory(folder);
            Run(folder, "openssl", "req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 365 -subj /CN=" + Certificate);
            Run(folder, "openssl", "pkcs12 -export -inkey key.pem -in cert.pem -out cert.pfx -passout pass:test -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1");
            Run(folder, "certmgr", "-add -c -p test My cert.pfx");
        }

        private static void Run(string folder, string program, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(program, arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, program + " " + arguments + ": " + output);
            }
        }
    }

    /// <summary>
    /// Runs a form's message loop on a thread of its own and lets a test act on it and answer
    /// the dialogs that it opens.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);
        private readonly Thread thread;
        private Form form;
        private Exception error;

        public Ui(Func<Form> create)
        {
            thread = new Thread(() =>
            {
                try
                {
                    Form created = create();
                    created.HandleCreated += (sender, e) => form = created;
                    Application.Run(created);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Stopwatch waited = Stopwatch.StartNew();
            while (form == null)
            {
                Assert.True(error == null, "The form did not open: " + error);
                Assert.True(waited.Elapsed < Timeout, "The form did not open.");
                Thread.Sleep(20);
            }
        }

        public Form Form
        {
            get { return form; }
        }

        public bool Closed
        {
            get { return thread.Join(Timeout); }
        }

        /// <summary>Runs an action on the form's thread and waits for it, a while at most.</summary>
        public T Do<T>(Func<T> action)
        {
            // Invoke, not BeginInvoke: under Mono only Invoke wakes an idle message loop. It is
            // made from a thread of its own, so that a form that stops answering fails the test.
            if (!form.InvokeRequired)
                return action();
            T result = default(T);
            Exception failure = null;
            Thread call = new Thread(() =>
            {
                try
                {
                    result = (T)form.Invoke(action);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            });
            call.IsBackground = true;
            call.Start();
            Assert.True(call.Join(Timeout), "The form's thread did not answer.");
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            return result;
        }

        public void Do(Action action)
        {
            Do(() => { action(); return 0; });
        }

        /// <summary>Starts an action that opens a modal dialog, without waiting for it.</summary>
        public void Post(Action action)
        {
            form.BeginInvoke(action);
        }

        public T Find<T>(string name) where T : Control
        {
            return Do(() => (T)form.Controls.Find(name, true).Single());
        }

        public void Click(ToolStripItem item)
        {
            Post(item.PerformClick);
        }

        /// <summary>Clicks a menu item by the names of the items on its path.</summary>
        public void Menu(params string[] path)
        {
            ToolStripItem item = Do(() => ((MenuStrip)form.MainMenuStrip).Items[path[0]]);
            foreach (string name in path.Skip(1))
                item = ((ToolStripMenuItem)item).DropDownItems[name];
            Click(item);
        }

        public ToolStripItem Tool(string name)
        {
            return Do(() => Find<ToolStrip>("toolStrip").Items[name]);
        }

        /// <summary>Raises a control's Click, as a click with the mouse does.</summary>
        public void ClickControl(Control control)
        {
            Post(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty }));
        }

        public T WaitFor<T>(Func<T> found) where T : class
        {
            Stopwatch waited = Stopwatch.StartNew();
            while (true)
            {
                T result = Do(found);
                if (result != null)
                    return result;
                Assert.True(waited.Elapsed < Timeout, "Waited in vain.");
                Thread.Sleep(50);
            }
        }

        public void WaitUntil(Func<bool> condition)
        {
            WaitFor(() => condition() ? "" : null);
        }

        public T Dialog<T>() where T : Form
        {
            return WaitFor(() => Application.OpenForms.OfType<T>().FirstOrDefault(dialog => dialog.Visible));
        }

        /// <summary>Answers the message box that is open, and returns its text.</summary>
        public string Answer(DialogResult answer)
        {
            Type messageBox = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
            Form box = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.GetType() == messageBox && open.Visible));
            string text = (string)messageBox.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            Do(() => box.DialogResult = answer);
            WaitUntil(() => !box.Visible);
            return text;
        }

        /// <summary>Waits until a tab of the main window has loaded anew, and returns the names of its rows.</summary>
        public string[] Rows(string tab, object before = null)
        {
            WaitUntil(() =>
            {
                object loaded = Loaded(tab);
                bool loading;
                ((System.Collections.Generic.IDictionary<string, bool>)Field("loadingIndicators")).TryGetValue(tab, out loading);
                return loaded != null && loaded != before && !loading;
            });
            TableLayoutPanel grid = Find<TableLayoutPanel>(tab.Replace("Tab", "Panel"));
            return Do(() => grid.Controls.Cast<Control>().Select(row => row.Name.Substring("containerPanel_".Length)).ToArray());
        }

        /// <summary>Shows a tab of the main window, refreshes it (or does what reloads it) and returns its rows.</summary>
        public string[] Refresh(string tab, Action reload = null)
        {
            Do(() => Find<TabControl>("ec2Tabs").SelectedTab = Find<TabPage>(tab));
            Rows(tab);
            object before = Loaded(tab);
            if (reload == null)
                Click(Tool("refreshButton"));
            else
                reload();
            return Rows(tab, before);
        }

        /// <summary>All the text that a row shows.</summary>
        public string Text(Control row)
        {
            return Do(() => String.Join(" | ", Descendants(row).Select(control => control.Text)));
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        /// <summary>The response that a tab of the main window shows.</summary>
        private object Loaded(string tab)
        {
            return Field(tab == "runningInstancesTab" ? "currentInstances" : "current" + Char.ToUpper(tab[0]) + tab.Substring(1, tab.Length - 4));
        }

        private object Field(string name)
        {
            return typeof(Ec2ConsoleForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public Control Row(string name)
        {
            return Find<Control>("containerPanel_" + name);
        }

        /// <summary>Clicks the name of a row of the main window's current tab.</summary>
        public void Select(string row)
        {
            ClickControl(Do(() => Row(row).Controls[1].Controls[0]));
            WaitUntil(() => Row(row).BackColor != System.Drawing.Color.White);
        }

        public void Dispose()
        {
            if (thread.IsAlive)
            {
                foreach (Form open in Do(() => Application.OpenForms.Cast<Form>().Reverse().ToArray()))
                    Do(() => open.Close());
                thread.Join(Timeout);
            }
        }
    }
}
