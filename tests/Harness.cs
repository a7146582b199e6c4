using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BulkSmsDesktop;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BulkSmsDesktop.Tests
{
    [CollectionDefinition("ui")]
    public class UiCollection : ICollectionFixture<Stub> { }

    /// <summary>
    /// The stand-in web service in stubs/, served by php on the tests' own port, with
    /// its state in a fresh folder.
    /// </summary>
    public class Stub : IDisposable
    {
        public static string Root = FindRoot();
        public static string State = Path.Combine(Path.GetTempPath(), "bulksms-tests-" + Guid.NewGuid().ToString("N"));
        private readonly Process php;

        public const int Port = 8090;

        public Stub()
        {
            Directory.CreateDirectory(State);
            // The program's settings point at this machine; the tests move them to their own port.
            var settings = (ApplicationSettingsBase)typeof(Utilities).Assembly.GetType("BulkSmsDesktop.Properties.Settings")
                .GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null);
            settings["BulkSmsDesktop_WebMethodsPHP_RSmsPlus_desktop"] = "http://localhost:" + Port + "/RSmsPlus_desktop.php";
            Utilities.WebBrwserUrlPath = "http://localhost:" + Port + "/";
            var psi = new ProcessStartInfo("php", "-S 127.0.0.1:" + Port + " -t \"" + Path.Combine(Root, "stubs") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            psi.EnvironmentVariables["SMS_STUB_STATE"] = State;
            php = Process.Start(psi);
            php.OutputDataReceived += (s, e) => { };
            php.ErrorDataReceived += (s, e) => { };
            php.BeginOutputReadLine();
            php.BeginErrorReadLine();
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", Port).Close(); return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new Exception("the stand-in web service did not start");
        }

        public void Dispose()
        {
            php.Kill();
            Directory.Delete(State, true);
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }

        /// <summary>Back to the seed account, an empty outbox and the default settings.</summary>
        public static void Reset(string senderDetail = "0")
        {
            foreach (string file in Directory.GetFiles(State))
            {
                File.Delete(file);
            }
            Utilities.SenderDetail = senderDetail;
            Utilities.EncryptedPwd = "demopass";
            Utilities.PersonaliseFlag = "0";
            Utilities.OutputFolder = null;
            Utilities.ImportContName = "";
            Utilities.ImportContNo = "";
            Utilities.UnicodeMessageLength = 0;
            Utilities.AllowTagLine = "0";
            Utilities.TagLine = "";
        }

        /// <summary>Sets one top-level value of the account, given as JSON ("2", "\"\"").</summary>
        public static void SetState(string key, string json)
        {
            // A first call makes the stand-in copy its seed into the state folder.
            Utilities.GetSender();
            string file = Path.Combine(State, "state.json");
            File.WriteAllText(file, Regex.Replace(File.ReadAllText(file), "\"" + key + "\": [^,\\n]+", "\"" + key + "\": " + json));
        }

        /// <summary>The accepted messages: number, sender, type, parts, schedule, wap url, text.</summary>
        public static List<string[]> Outbox()
        {
            string file = Path.Combine(State, "outbox.txt");
            return File.Exists(file) ? File.ReadAllLines(file).Select(l => l.Split('\t')).ToList() : new List<string[]>();
        }
    }

    /// <summary>
    /// The main window as the program opens it, and the modal boxes it raises, answered in turn by
    /// a WinForms timer that finds each new form in Application.OpenForms.
    /// </summary>
    public class Ui : IDisposable
    {
        public readonly Form Main = new MainForm();
        public readonly List<string> Seen = new List<string>();

        public Ui(params Action<Form>[] answers)
        {
            Run(() => { Main.Show(); Application.DoEvents(); }, answers);
        }

        public T Get<T>(string name) where T : Control
        {
            var found = Main.Controls.Find(name, true);
            Assert.True(found.Length == 1, name + " found " + found.Length);
            return (T)found[0];
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Selects a Send SMS tab and raises its Click, as a click on the tab does.</summary>
        public void Tab(string text, params Action<Form>[] answers)
        {
            var tabs = Get<TabControl>("SendSmsTab");
            Run(() =>
            {
                tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => p.Text == text);
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tabs, new object[] { EventArgs.Empty });
            }, answers);
        }

        public void Click(string name, params Action<Form>[] answers)
        {
            Run(() => Get<Button>(name).PerformClick(), answers);
        }

        public void Link(string name, params Action<Form>[] answers)
        {
            var link = Get<LinkLabel>(name);
            Run(() => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }), answers);
        }

        public void Pick(string combo, string item, params Action<Form>[] answers)
        {
            Run(() => Get<ComboBox>(combo).SelectedItem = item, answers);
        }

        /// <summary>
        /// Runs the action; each modal form it opens is recorded in Seen (a message box by its
        /// message) and handed to the next answer. A form with no answer left is closed and
        /// recorded as unexpected.
        /// </summary>
        public void Run(Action action, params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            var handled = new HashSet<Form>(Application.OpenForms.Cast<Form>()) { Main };
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => !handled.Contains(f) && f.Visible);
                if (form == null) return;
                handled.Add(form);
                bool box = form.GetType().Name == "MessageBoxForm";
                Seen.Add(box ? Field<string>(form, "msgbox_text") : form.Text);
                if (queue.Count == 0)
                {
                    Seen.Add("unexpected");
                    form.Close();
                }
                else
                {
                    // Answered from the form's own loop, so that the timer is free to answer a
                    // box that the answer itself raises.
                    Action<Form> answer = queue.Dequeue();
                    form.BeginInvoke((Action)(() => answer(form)));
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.True(queue.Count == 0, "forms not shown: " + queue.Count + "; seen: " + string.Join(" | ", Seen));
        }

        public static void Ok(Form form)
        {
            form.Close();
        }

        public static Action<Form> Press(string button)
        {
            return form => ((Button)form.Controls.Find(button, true).Single()).PerformClick();
        }

        public static T In<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Picks an address-book group in ManageGroupDetails and imports it.</summary>
        public static Action<Form> ImportGroup(int index)
        {
            return form =>
            {
                In<ListBox>(form, "lstGroups").SelectedIndex = index;
                In<Button>(form, "btnImport").PerformClick();
            };
        }

        /// <summary>Types the text in the Unicode converter, converts it and sets it as the message.</summary>
        public static Action<Form> Unicode(string text, bool arabic = false)
        {
            return form =>
            {
                In<RadioButton>(form, arabic ? "arabicMsgRadioBtn" : "defaultMsgRadioBtn").Checked = true;
                In<TextBox>(form, "arabicMsgtxtBox").Text = text;
                In<Button>(form, "convertbtn").PerformClick();
                In<Button>(form, "setUnicodeMessage").PerformClick();
            };
        }

        /// <summary>Answers Mono's OpenFileDialog form by typing the path and pressing Open.</summary>
        public Action<Form> OpenFile(string path)
        {
            return form =>
            {
                var dialog = Field<OpenFileDialog>(Get<UserControl>("sendSMS1"), "openFileDialog1");
                Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Field<Button>(dialog, "openSaveButton").PerformClick();
            };
        }

        public void Dispose()
        {
            Main.Close();
            Main.Dispose();
        }
    }
}
