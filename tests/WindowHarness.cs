using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Alnenix.SecureLockdown.Utilities;
using SecureLockdown;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The tests run one at a time: they share SecureLockdown's registry settings, and a process
    /// that ends while LorsaTra scans the processes makes Mono's ProcessName throw.
    /// </summary>
    [CollectionDefinition("Machine", DisableParallelization = true)]
    public class MachineCollection { }

    /// <summary>
    /// A real wndMainWindow on a fresh set of settings, driven as a user would: clicks with
    /// PerformClick, modal dialogs answered while they are open.
    /// </summary>
    public class WindowHarness : IDisposable
    {
        public static readonly string Key = SecureLockdownUtils._SettingsKey;
        public wndMainWindow Window;

        public WindowHarness()
        {
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            Registry.LocalMachine.DeleteSubKeyTree(Key, false);
            wndMainWindow.IsSupportActive = false;
        }

        public wndMainWindow Open()
        {
            Close();
            Window = new wndMainWindow();
            Window.Show();
            Pump(300);
            return Window;
        }

        /// <summary>Ends the window as the end of its program would: its lockdown timers stop with it.</summary>
        void Close()
        {
            if (Window == null) return;
            Functions funcs = Get<Functions>("funcs");
            foreach (FieldInfo timer in typeof(Functions).GetFields(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Where(f => f.FieldType == typeof(System.Threading.Timer)))
                ((System.Threading.Timer)timer.GetValue(funcs))?.Dispose();
            Window.Dispose();
        }

        public void Dispose()
        {
            Close();
            new Functions().DisableSecureLockdown();
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            Registry.LocalMachine.DeleteSubKeyTree(Key, false);
        }

        public T Get<T>(string name) => (T)typeof(wndMainWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Window);
        /// <summary>Brings the control's tab pages forward, as a user does before clicking it.</summary>
        public T Show<T>(string name) where T : Control
        {
            T control = Get<T>(name);
            var pages = new System.Collections.Generic.List<TabPage>();
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage page && page.Parent is TabControl) pages.Insert(0, page);
            foreach (TabPage page in pages) ((TabControl)page.Parent).SelectedTab = page;
            Pump(50);
            return control;
        }

        public void Click(string button) => Show<Button>(button).PerformClick();
        /// <summary>Clicks the box when it is not yet as asked (setting Checked in code raises no CheckStateChanged under Mono).</summary>
        public void Check(string box, bool value = true)
        {
            CheckBox check = Show<CheckBox>(box);
            if (check.Checked != value) OnClick(check);
        }

        public static void OnClick(Control control) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        public TabPage[] Tabs => Get<TabControl>("tabCtrlMain").TabPages.Cast<TabPage>().ToArray();
        public bool Shows(string tab) => Tabs.Contains(Get<TabPage>(tab));

        public void Unlock(string password = "")
        {
            Get<TextBox>("txtPassword").Text = password;
            Click("btnTry");
        }

        public static object Reg(string name, string subKey = null, RegistryKey hive = null)
        {
            using (RegistryKey rk = (hive ?? Registry.CurrentUser).OpenSubKey(Key + (subKey == null ? "" : "\\" + subKey)))
                return rk?.GetValue(name);
        }

        /// <summary>Lets the window handle its messages and timers until the condition holds (at most 10 s).</summary>
        public static bool PumpUntil(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 10000) Pump(50);
            return condition();
        }

        /// <summary>Lets the window handle its pending messages and timers for a while.</summary>
        public static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            do { Application.DoEvents(); Thread.Sleep(10); } while (watch.ElapsedMilliseconds < milliseconds);
        }

        /// <summary>
        /// Runs the action that opens a modal dialog, and answers each dialog while it is open:
        /// answer gets the dialog and returns true once it has closed it. Returns the texts of the
        /// dialogs (for a message box, its message).
        /// </summary>
        public string[] WhileModal(Action opensDialogs, params Func<Form, bool>[] answers)
        {
            var seen = new System.Collections.Generic.List<string>();
            var busy = new System.Collections.Generic.HashSet<Form>();
            int next = 0, answered = 0;
            var done = new ManualResetEvent(false);
            var answerer = new Thread(() =>
            {
                while (!done.WaitOne(100))
                {
                    Form dialog;
                    lock (busy) dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Window && f.Visible && !busy.Contains(f));
                    if (dialog == null) continue;
                    lock (busy) busy.Add(dialog);
                    int mine = next++;
                    // Answered without waiting: an answer may open a dialog of its own.
                    dialog.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            lock (seen) seen.Add(dialog.Text + ": " + dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(dialog));
                            // A dialog that no answer expects is closed, so that the test fails instead of hanging.
                            if (mine >= answers.Length) dialog.Close();
                            else if (answers[mine](dialog)) Interlocked.Increment(ref answered);
                        }
                        finally { lock (busy) busy.Remove(dialog); }
                    }));
                }
            }) { IsBackground = true };
            answerer.Start();
            try { opensDialogs(); } finally { done.Set(); answerer.Join(); }
            Assert.True(answers.Length == answered && next == answered, "dialogs: " + string.Join(" / ", seen));
            return seen.ToArray();
        }

        /// <summary>Presses the dialog's button with this text (a message box's Yes, No, OK).</summary>
        public static bool Press(Form dialog, string text)
        {
            Button button = AllControls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text);
            button.PerformClick();
            return true;
        }

        /// <summary>Types the path into a file dialog's File name box and presses its button (Save, Open).</summary>
        public static Func<Form, bool> ChooseFile(string path, string button) => dialog =>
        {
            AllControls(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            return Press(dialog, button);
        };

        public static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));

        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>
        /// What native code (the user32 stand-in) writes to stderr while the action runs, and
        /// after it until the expected text has come (at most 10 s).
        /// </summary>
        public static string NativeStderr(Action action, string expected = null)
        {
            string file = Path.GetTempFileName();
            int saved = dup(2), fd = open(file, 0x241 /* O_WRONLY|O_CREAT|O_TRUNC */, 0x1B6);
            dup2(fd, 2);
            try
            {
                action();
                if (expected != null) PumpUntil(() => File.ReadAllText(file).Contains(expected));
            }
            finally { dup2(saved, 2); close(fd); close(saved); }
            string text = File.ReadAllText(file);
            File.Delete(file);
            return text;
        }

        /// <summary>The entries of the event log that Mono keeps in files under the folder (MONO_EVENTLOG_TYPE=local:folder).</summary>
        public static string EventLog(string folder) => Directory.Exists(folder)
            ? string.Join("\n", Directory.GetFiles(folder, "*.log", SearchOption.AllDirectories).Select(File.ReadAllText)) : "";
    }
}
