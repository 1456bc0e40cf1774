using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using jp.co.alritor.ocr.ykakeibo;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Kakeibo.Tests
{
    /// <summary>
    /// The install the program's start expects, made once per test run: HKLM values in a registry of
    /// this run (MONO_REGISTRY_PATH) pointing at the program's build output, which holds the template
    /// book and the stand-in programs. Books are made under the user's documents folder, as the program does.
    /// </summary>
    static class TestApp
    {
        public const string AppKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\AlriTor\やさしく家計簿3";
        public const string SettingKey = @"HKEY_CURRENT_USER\SOFTWARE\AlriTor\やさしく家計簿3\Setting";
        public static readonly string RepoRoot;
        public static readonly string InstallDir;
        public static readonly string WorkDir;

        static TestApp()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Kakeibo.csproj")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            RepoRoot = dir;
            string config = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name;
            InstallDir = Path.Combine(RepoRoot, "bin", config, "net48") + "/";
            WorkDir = Path.Combine(Path.GetTempPath(), "kakeibo-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(WorkDir);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(WorkDir, "registry"));
            Registry.SetValue(AppKey + @"\AppInfo", "InstPath", InstallDir);
            Registry.SetValue(AppKey + @"\UserInfo", "UserID", "testuser");
            Registry.SetValue(AppKey + @"\UserInfo", "Passwd", "");
            Registry.SetValue(AppKey, "Serial1", "TEST1");
            Registry.SetValue(AppKey, "Serial2", "TEST2");
        }

        public static string BooksRoot
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "AlriTor", "やさしく家計簿3"); }
        }

        /// <summary>Runs the action on a UI thread of its own and passes on what it throws.</summary>
        public static void Run(Action action)
        {
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(TimeSpan.FromMinutes(3)))
            {
                throw new TimeoutException("the UI thread did not finish");
            }
            if (error != null)
            {
                throw new Exception("on the UI thread: " + error.Message, error);
            }
        }

        /// <summary>Lets the message loop run for a while.</summary>
        public static void Pump(int milliseconds = 100)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (DateTime.Now < end);
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            foreach (MethodInfo m in target.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
            {
                if (m.Name == name && m.GetParameters().Length == args.Length)
                {
                    try { return m.Invoke(target, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }
    }

    /// <summary>
    /// Answers the modal dialogs that open on this UI thread (message boxes and the program's own
    /// dialogs) and keeps what they said. A test decides each answer; a message box not otherwise
    /// answered gets OK/Yes.
    /// </summary>
    class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        /// <summary>Exceptions that escaped an event handler of this thread.</summary>
        public readonly List<Exception> Errors = new List<Exception>();
        public Func<Form, string, DialogResult> Answer = (form, text) => DialogResult.Yes;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public Dialogs()
        {
            Application.ThreadException += OnThreadException;
            timer.Interval = 100;
            timer.Tick += OnTick;
            timer.Start();
        }

        private void OnTick(object sender, EventArgs e)
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms)
            {
                forms.Add(f);
            }
            foreach (Form f in forms)
            {
                if (!f.Modal || !f.Visible)
                {
                    continue;
                }
                FieldInfo textField = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                string text = textField != null ? (string)textField.GetValue(f) : f.GetType().Name;
                Seen.Add(text);
                DialogResult answer = Answer(f, text);
                if (answer != DialogResult.None)
                {
                    f.DialogResult = answer;
                }
            }
        }

        private void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Errors.Add(e.Exception);
        }

        public string All
        {
            get { return string.Join("\n---\n", Seen) + string.Join("\n", Errors); }
        }

        public void Dispose()
        {
            Application.ThreadException -= OnThreadException;
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// The main window as the program opens it, on a new book (CurrentDB cleared, so FrmMain makes
    /// one from the template). Dispose removes the book it made.
    /// </summary>
    class MainWindow : IDisposable
    {
        public readonly FrmMain Form;
        public readonly Dialogs Dialogs = new Dialogs();

        public MainWindow()
        {
            Registry.SetValue(TestApp.SettingKey, "CurrentDB", "");
            Registry.SetValue(TestApp.SettingKey, "SSFlg", "0");
            Form = new FrmMain();
            Form.Show();
            TestApp.Pump(300);
        }

        public CtlHeader Header
        {
            get { return Form.ctlHeader; }
        }

        public Control Page
        {
            get { return Form.PnlSub.Controls.Count > 0 ? Form.PnlSub.Controls[0] : null; }
        }

        public string BookFolder
        {
            get { return Path.Combine(TestApp.BooksRoot, Form.currentDBName); }
        }

        public void ShowPage(int page)
        {
            Header.ChengePage(Header.ChangePageButtonList[page]);
            TestApp.Pump(200);
        }

        public void Dispose()
        {
            string book = Form.currentDBName;
            Dialogs.Dispose();
            if (Form.kakeiboDb != null)
            {
                Form.kakeiboDb.Dispose();
            }
            Form.Dispose();
            if (!string.IsNullOrEmpty(book) && Directory.Exists(Path.Combine(TestApp.BooksRoot, book)))
            {
                Directory.Delete(Path.Combine(TestApp.BooksRoot, book), true);
            }
        }
    }
}
