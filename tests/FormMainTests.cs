using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using MelnoMex_API_Demo;
using Xunit;

namespace Tests
{
    public class FormMainTests
    {
        private static readonly string StandInUrl = StandInStart();

        /// <summary>
        /// Port 0 lets the system pick an unused port; the listener is stopped so the caller can
        /// bind that port, or, as in ConnectionErrorIsShown, leave it with nothing listening.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Starts the web API stand-in on a free loopback port, as its README command does.
        /// </summary>
        private static string StandInStart()
        {
            var url = "http://127.0.0.1:" + FreePort() + "/WebApi/";
            var main = Assembly.Load("WebApi").EntryPoint;
            new Thread(() => main.Invoke(null, new object[] { new[] { url } })) { IsBackground = true }.Start();
            // Gives the listener time to start before the first request; nothing checks that it
            // did.
            Thread.Sleep(1000);
            return url;
        }

        /// <summary>
        /// FormMain as Program.Main sets it up, shown, with the key typed into its key box.
        /// </summary>
        private static FormMain FormShow(string url, string key)
        {
            var form = new FormMain();
            form._baseApiUrl = url;
            form.Show();
            // The Controls indexer finds a control by name among the form's direct children only.
            form.Controls["textBoxApiKey"].Text = key;
            return form;
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            // Flattens the tree depth first, each control before its own children, so controls
            // nested in panels of a dialog are found too.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }

        /// <summary>
        /// Clicks the button; a file dialog that opens gets the path and is confirmed, and each
        /// MsgForm that opens is read and closed. Gives the messages shown.
        /// </summary>
        private static List<string> Click(Form form, string buttonName, string path = null)
        {
            var messages = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // PerformClick blocks until the button's handler returns, and a modal window it opens
            // runs its own message loop, so this UI-thread timer keeps ticking while the window is
            // open and can close it.
            timer.Tick += (s, e) =>
            {
                foreach (var open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open is MsgForm)
                    {
                        messages.Add(((MsgForm)open).TextMsg);
                        open.Close();
                    }
                    else if (open.GetType().Name == "DialogForm" && path == null)
                    {
                        // A file dialog where none is expected is cancelled and counted as a message.
                        messages.Add(open.Text);
                        open.Close();
                    }
                    else if (open.GetType().Name == "DialogForm")
                    {
                        // The file name box is taken to be the first plain ComboBox with empty
                        // text; the path typed into it is then confirmed with the Open or Save
                        // button.
                        AllControls(open).First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
                        ((Button)AllControls(open).First(c => c is Button && (c.Text == "Open" || c.Text == "Save"))).PerformClick();
                    }
                }
            };
            timer.Start();
            ((Button)form.Controls[buttonName]).PerformClick();
            // Runs once the handler and every window it opened have finished, so only the messages
            // shown during the click are returned.
            timer.Stop();
            return messages;
        }

        private static string ProductsFile()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".yml");
            File.WriteAllText(path, "- name: Apple\n  price: 1.5\n- name: Pear\n  price: 2\n");
            return path;
        }

        [Fact]
        public void StartOpensFormPointedAtArgument()
        {
            string url = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Stopped first so the tick runs once, even if closing the form pumps messages.
                timer.Stop();
                var form = Application.OpenForms.OfType<FormMain>().Last();
                url = form._baseApiUrl;
                form.Close();
            };
            timer.Start();
            // Runs the real entry point, whose Application.Run blocks until the timer closes the
            // form; nothing is sent to the given address.
            typeof(FormMain).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "http://127.0.0.1:1/WebApi/" } });
            Assert.Equal("http://127.0.0.1:1/WebApi/", url);
        }

        [Fact]
        public void KeyIsSavedWhenFormCloses()
        {
            var key = Guid.NewGuid().ToString();
            FormShow(StandInUrl, key).Close();
            // Reload drops the in-memory values and reads the stored ones, so the test checks what
            // closing the form saved.
            MelnoMex_API_Demo.Properties.Settings.Default.Reload();
            Assert.Equal(key, MelnoMex_API_Demo.Properties.Settings.Default.ApiKey);
        }

        [Fact]
        public void ConnectionErrorIsShown()
        {
            var form = FormShow("http://127.0.0.1:" + FreePort() + "/WebApi/", "k");
            // Nothing listens on the fresh port, so exactly one message, the refused connection,
            // is expected.
            Assert.Contains("refused", Assert.Single(Click(form, "buttonReportCreate")));
            form.Close();
        }

        [Fact]
        public void UploadProducts()
        {
            var form = FormShow(StandInUrl, Guid.NewGuid().ToString());
            Assert.Equal("2 products received.", Assert.Single(Click(form, "buttonProductsUpload", ProductsFile())));
            form.Close();
        }

        [Fact]
        public void CreateReport()
        {
            var form = FormShow(StandInUrl, Guid.NewGuid().ToString());
            Click(form, "buttonProductsUpload", ProductsFile());
            // The first task under a fresh key gets Id = 0 existing tasks + 1 = 1.
            Assert.Equal(new[] { "1" }, Click(form, "buttonReportCreate"));
            form.Close();
        }

        [Fact]
        public void ReportInfoOfLatestAndOfTaskId()
        {
            var form = FormShow(StandInUrl, Guid.NewGuid().ToString());
            Click(form, "buttonProductsUpload", ProductsFile());
            Click(form, "buttonReportCreate");
            Click(form, "buttonReportCreate");
            Assert.StartsWith("task_id: 2\r\n", Assert.Single(Click(form, "buttonReportXmlInfoLatestGet")));
            ((CheckBox)form.Controls["checkBoxXmlInfoWithTaskId"]).Checked = true;
            ((NumericUpDown)form.Controls["numericUpDownXmlInfoTaskId"]).Value = 1;
            // With the checkbox set, task_id 1 is sent and the earlier task's info comes back.
            Assert.StartsWith("task_id: 1\r\n", Assert.Single(Click(form, "buttonReportXmlInfoLatestGet")));
            form.Close();
        }

        [Fact]
        public void DownloadReportToSavedFile()
        {
            var form = FormShow(StandInUrl, Guid.NewGuid().ToString());
            Click(form, "buttonProductsUpload", ProductsFile());
            Click(form, "buttonReportCreate");
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // A successful download writes the file and shows no message.
            Assert.Empty(Click(form, "buttonReportXmlLatestGet", path));
            // Each product becomes a product element with one child per YAML field, in upload
            // order.
            Assert.Equal(new[] { "Apple", "Pear" }, XDocument.Load(path).Descendants("name").Select(n => n.Value));
            form.Close();
        }

        [Fact]
        public void ServerErrorsShowMessageAndReason()
        {
            var form = FormShow(StandInUrl, "");
            Assert.Equal("The remote server returned an error: (401) Unauthorized.\r\nAn API key is needed.",
                Assert.Single(Click(form, "buttonReportCreate")));
            form.Controls["textBoxApiKey"].Text = Guid.NewGuid().ToString();
            Click(form, "buttonProductsUpload", ProductsFile());
            Click(form, "buttonReportCreate");
            ((CheckBox)form.Controls["checkBoxXmlLatestWithTaskId"]).Checked = true;
            ((NumericUpDown)form.Controls["numericUpDownXmlTaskId"]).Value = 5;
            // Only task 1 exists under this key, so task_id 5 makes TaskFind answer 404.
            Assert.Equal("The remote server returned an error: (404) Not Found.\r\nNo report task with task_id 5.",
                Assert.Single(Click(form, "buttonReportXmlLatestGet")));
            form.Close();
        }
    }
}
