/*
 * Drives the real settings window end to end through WindowHarness. Each test opens wndMainWindow,
 * unlocks it, changes controls by name and answers any modal dialogs with handler functions. It
 * then checks both the controls and the values stored in the registry. Calling h.Open again stands
 * in for a restart, so a test can show that stored values come back. Some tests write registry
 * values before opening to start in a given mode, and a few reach outside the process through
 * helper programs or PATH.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Alnenix.SecureLockdown.Utilities;
using SecureLockdown;
using Xunit;

namespace Tests
{
    /// <summary>The jobs of the settings window, on a real wndMainWindow.</summary>
    [Collection("Machine")]
    public class WindowTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own harness and
        /// temporary folder, and Dispose runs after each one.
        /// </summary>
        readonly WindowHarness h = new WindowHarness();
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so parallel runs never share a
        /// folder name.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "sl-" + Guid.NewGuid().ToString("N"));

        public WindowTests() { Directory.CreateDirectory(_dir); }

        public void Dispose()
        {
            h.Dispose();
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Each handler gets one modal dialog in turn and returns whether it could answer it; these
        /// two press the button with that text.
        /// </summary>
        static Func<Form, bool> Yes => d => WindowHarness.Press(d, "Yes");
        static Func<Form, bool> OK => d => WindowHarness.Press(d, "OK");

        [Fact]
        public void StartsLockedOnThePasswordTabWithTheUnactivatedLicence()
        {
            h.Open();
            // Before unlocking, only the password and about tabs are present.
            Assert.Equal(new[] { "tabPassword", "tabMainAbout" }, h.Tabs.Select(t => t.Name));
            Assert.False(h.Get<CheckBox>("chkSecureLockdown").Enabled);
            Assert.Equal("Not activated", h.Get<Label>("lblLicensedToInfo").Text);
            Assert.Equal(Environment.MachineName, h.Get<TextBox>("txtMachineID").Text);
            Assert.False(h.Get<Button>("btnDeactivate").Enabled);
        }

        [Fact]
        public void TheEmptyPasswordUnlocksANewInstallAndAWrongOneIsRefused()
        {
            h.Open();
            // Single asserts that exactly one message box appeared and was dismissed with OK.
            string[] shown = h.WhileModal(() => h.Unlock("wrong"), OK);
            Assert.Equal("Secure Lockdown: The password entered is not valid.", shown.Single());
            Assert.False(h.Shows("tabSysLockdown"));

            // Nothing has set a password yet, so the empty one is accepted.
            h.Unlock("");
            Assert.True(h.Shows("tabSysLockdown"));
            Assert.True(h.Get<CheckBox>("chkSecureLockdown").Enabled);
        }

        [Fact]
        public void AfterSetPasswordOnlyTheNewPasswordUnlocks()
        {
            h.Open();
            h.Unlock();
            h.Get<TextBox>("txtPassword").Text = "s3cret";
            // Setting a password asks for confirmation first; the dialog is answered Yes.
            h.WhileModal(() => h.Click("btnSetPassword"), Yes);
            // The registry holds the hash from General.HashSHA1Password, not the plain text.
            Assert.Equal(General.HashSHA1Password("s3cret"), WindowHarness.Reg("Password"));

            // Reopening locks the window again, and now the empty password is refused.
            h.Open();
            h.WhileModal(() => h.Unlock(""), OK);
            Assert.False(h.Shows("tabSysLockdown"));
            h.Unlock("s3cret");
            Assert.True(h.Shows("tabSysLockdown"));
        }

        [Fact]
        public void AppliedSettingsAreStoredUnderTheNamesFunctionsReadsAndShowAfterARestart()
        {
            h.Open();
            h.Unlock();
            h.Check("chkNoDesktop");
            // Check with false clears the box, so the stored 0 is checked as well as the 1 values.
            h.Check("chkNoLogoff", false);
            h.Check("chkNoCtrlAltDel");
            h.Check("chkLogOff");
            h.Get<NumericUpDown>("numInactiveIntLogOff").Value = 7;
            h.Check("chkChrome");
            h.Check("chkCrmNoPrinting");
            h.Get<NumericUpDown>("numCrmResetDelay").Value = 3;
            h.Check("chkCrmReturnHome");
            h.Check("chkEdge");
            h.Check("chkEdgeNoDownloads");
            h.Get<TextBox>("txtEdgeSwitches").Text = "--disable-pinch";
            h.Check("chkBAEnable");
            h.Click("btnApply");
            // Apply disables itself once the settings are saved.
            Assert.False(h.Get<Button>("btnApply").Enabled);

            Assert.Equal(1, WindowHarness.Reg("NoDesktop"));
            Assert.Equal(0, WindowHarness.Reg("NoLogoff"));
            Assert.Null(WindowHarness.Reg(""));
            // This one value lives under the LocalMachine hive; the two-argument reads below name
            // a subkey such as ChromeLockdownOpts.
            Assert.Equal(1, WindowHarness.Reg("NoCtrlAltDel", null, Registry.LocalMachine));
            Assert.Equal(1, WindowHarness.Reg("EnableLogOffInterval"));
            Assert.Equal(7, WindowHarness.Reg("InactiveIntLogOff"));
            Assert.Equal(1, WindowHarness.Reg("EnableChromeLockdown"));
            Assert.Equal(1, WindowHarness.Reg("NoPrinting", "ChromeLockdownOpts"));
            Assert.Equal(1, WindowHarness.Reg("ReturnHome", "ChromeLockdownOpts"));
            Assert.Equal(1, WindowHarness.Reg("NoDownloads", "EdgeLockdownOpts"));
            // Functions reads the same stored names, so what the window writes is what the
            // lockdown code sees.
            Assert.True(new Functions().IsNoDesktop());
            Assert.True(new Functions().IsLogOff());

            h.Open();
            // Browser tabs stay hidden until the window is unlocked, even when their boxes are
            // stored as on.
            Assert.False(h.Shows("tabCrmLockdown"));
            h.Unlock();
            Assert.True(h.Get<CheckBox>("chkNoDesktop").Checked);
            Assert.False(h.Get<CheckBox>("chkNoLogoff").Checked);
            Assert.True(h.Get<CheckBox>("chkNoCtrlAltDel").Checked);
            // The interval field is enabled because chkLogOff was stored as on.
            Assert.True(h.Get<NumericUpDown>("numInactiveIntLogOff").Enabled);
            Assert.Equal(7, h.Get<NumericUpDown>("numInactiveIntLogOff").Value);
            Assert.True(h.Shows("tabCrmLockdown") && h.Shows("tabEdgeLockdown"));
            Assert.True(h.Get<CheckBox>("chkCrmNoPrinting").Checked);
            Assert.True(h.Get<CheckBox>("chkCrmReturnHome").Checked && h.Get<CheckBox>("chkCrmReturnHome").Enabled);
            Assert.True(h.Get<CheckBox>("chkEdgeNoDownloads").Checked);
            Assert.Equal("--disable-pinch", h.Get<TextBox>("txtEdgeSwitches").Text);
            Assert.True(h.Get<CheckBox>("chkBAEnable").Checked);
            Assert.False(h.Get<Button>("btnApply").Enabled);
        }

        [Fact]
        public void AChangeEnablesApplyAndCancelSavesIt()
        {
            h.Open();
            h.Unlock();
            Assert.False(h.Get<Button>("btnApply").Enabled);
            h.Check("chkNoDesktop");
            Assert.True(h.Get<Button>("btnApply").Enabled);

            // Cancel hides and relocks the window, but the pending change is still written.
            h.Click("btnCancel");
            Assert.False(h.Window.Visible);
            Assert.False(h.Shows("tabSysLockdown"));
            Assert.Equal(1, WindowHarness.Reg("NoDesktop"));
        }

        [Fact]
        public void BrowserBoxesAddAndRemoveTheirTabsAndLockdownNeedsABrowser()
        {
            h.Open();
            h.Unlock();
            h.Check("chkEdge");
            h.Check("chkChrome");
            // Skip(1) drops the password tab; the browser tabs sit between the system tab and the
            // background apps tab.
            Assert.Equal(new[] { "tabSysLockdown", "tabEdgeLockdown", "tabCrmLockdown", "tabBackgroundApps", "tabMainAbout" }, h.Tabs.Skip(1).Select(t => t.Name));
            h.Check("chkEdge", false);
            h.Check("chkChrome", false);
            Assert.False(h.Shows("tabCrmLockdown") || h.Shows("tabEdgeLockdown"));

            // Turning lockdown on with no browser box ticked is refused with a message, and
            // lockdown stays off.
            h.Check("chkSecureLockdown");
            string[] shown = h.WhileModal(() => h.Click("btnApply"), OK);
            Assert.Contains("you must first choose a browser", shown.Single());
            Assert.False(SecureLockdownUtils.IsEnabled());
        }

        [Fact]
        public void AllowedSitesAndBackgroundAppsAreAddedEditedAndRemoved()
        {
            h.Open();
            h.Unlock();
            h.Check("chkChrome");
            h.Check("chkEdge");
            // The same add, edit and remove flow is run on both browsers' site lists, whose
            // control names differ only by the "Crm" or "Edge" prefix.
            foreach (string browser in new[] { "Crm", "Edge" })
            {
                var list = h.Get<ListBox>("lst" + browser + "AllowedSites");
                var url = h.Show<TextBox>("txt" + browser + "SiteURL");
                // Adding with an empty URL box shows a message and adds nothing.
                string[] shown = h.WhileModal(() => h.Click("btn" + browser + "AddSite"), OK);
                Assert.Contains("Please enter a site URL", shown.Single());
                url.Text = "a.example";
                h.Click("btn" + browser + "AddSite");
                url.Text = "b.example";
                h.Click("btn" + browser + "AddSite");
                list.SelectedIndex = 0;
                // The Edge list only copies the selected entry into the URL box when it sees a
                // click, so the test raises one.
                if (browser == "Edge") WindowHarness.OnClick(list);
                Assert.Equal("a.example", url.Text);
                url.Text = "c.example";
                // Worked trace: the list is [a.example, b.example], Edit replaces entry 0 to give
                // [c.example, b.example], and removing entry 1 leaves [c.example].
                h.Click("btn" + browser + "EditSite");
                list.SelectedIndex = 1;
                h.Click("btn" + browser + "RemoveSite");
                Assert.Equal(new[] { "c.example" }, list.Items.Cast<string>());
            }

            var apps = h.Get<ListView>("lstBckgrndApps");
            h.Show<TextBox>("txtBAPath").Text = "";
            // An empty path is refused with a message before any app is added.
            Assert.Contains("Please enter the path", h.WhileModal(() => h.Click("btnBAAdd"), OK).Single());
            foreach (string app in new[] { "/bin/true", "/bin/false" })
            {
                h.Get<TextBox>("txtBAPath").Text = app;
                h.Get<TextBox>("txtBAArguments").Text = "-x";
                h.Click("btnBAAdd");
            }
            apps.Items[0].Selected = true;
            h.Get<TextBox>("txtBAStartIn").Text = "/tmp";
            // Edit writes the current fields into the selected entry, so entry 0 becomes /bin/true
            // with -x and start folder /tmp.
            h.Click("btnBAEdit");
            apps.Items[0].Selected = false;
            apps.Items[1].Selected = true;
            h.Click("btnBARemove");
            h.Click("btnApply");

            Assert.Equal(new[] { "c.example" }, WindowHarness.Reg("AllowedSites", "ChromeLockdownOpts"));
            Assert.Equal(new[] { "c.example" }, WindowHarness.Reg("AllowedSites", "EdgeLockdownOpts"));
            // Each app is stored as path, arguments and start folder joined by "|"; after
            // /bin/false is removed, only "/bin/true|-x|/tmp" is left.
            Assert.Equal(new[] { "/bin/true|-x|/tmp" }, WindowHarness.Reg("BckgrndApps"));
        }

        [Fact]
        public void DialogsSaveOnOKAndShowWhatWasSaved()
        {
            h.Open();
            h.Unlock();
            // checkFirstAndOK ticks the dialog's first checkbox and saves. firstIsChecked presses
            // Cancel only when that box reopened ticked, and otherwise returns false without
            // pressing anything.
            Func<Form, bool> checkFirstAndOK = d => { WindowHarness.AllControls(d).OfType<CheckBox>().First().Checked = true; return WindowHarness.Press(d, "OK"); };
            Func<Form, bool> firstIsChecked = d => WindowHarness.AllControls(d).OfType<CheckBox>().First().Checked && WindowHarness.Press(d, "Cancel");

            Assert.Equal(Color.FromKnownColor(KnownColor.ControlText), h.Get<CheckBox>("chkNoFuncKeys").ForeColor);
            h.WhileModal(() => h.Click("btnSpecialKeys"), checkFirstAndOK);
            Assert.Equal(1, WindowHarness.Reg("DisableBlockKeys"));
            // Once special keys are blocked, chkNoFuncKeys turns dark red as a warning.
            Assert.Equal(Color.DarkRed, h.Get<CheckBox>("chkNoFuncKeys").ForeColor);
            h.WhileModal(() => h.Click("btnSpecialKeys"), firstIsChecked);

            h.WhileModal(() => h.Click("btnConfigCircleDock"), checkFirstAndOK);
            Assert.Equal(1, WindowHarness.Reg("EnableControlPanel"));
            h.WhileModal(() => h.Click("btnConfigCircleDock"), firstIsChecked);

            h.Check("chkChrome");
            h.Check("chkEdge");
            foreach (var (button, key) in new[] { ("btnCrmStartupPages", "ChromeLockdownOpts"), ("btnStartPages", "EdgeLockdownOpts") })
            {
                // The start-page buttons are forced visible so that clicking them opens their
                // dialogs.
                h.Get<Button>(button).Visible = true;
                // The trailing line break is dropped on save, so the stored list holds one entry,
                // not an extra empty one.
                h.WhileModal(() => h.Click(button), d => { WindowHarness.AllControls(d).OfType<TextBox>().Single().Text = "https://" + key + "\r\n"; return WindowHarness.Press(d, "OK"); });
                Assert.Equal(new[] { "https://" + key }, WindowHarness.Reg("StartPages", key));
                h.WhileModal(() => h.Click(button), d => WindowHarness.AllControls(d).OfType<TextBox>().Single().Text == "https://" + key && WindowHarness.Press(d, "Cancel"));
            }

            h.Show<TabPage>("tabRemoteManage");
            Assert.True(h.Get<Button>("btnRegisterSvc").Enabled);
            // The register dialog takes a server name and a tick, and its result shows up in the
            // status box.
            h.WhileModal(() => h.Click("btnRegisterSvc"), d => { WindowHarness.AllControls(d).OfType<TextBox>().Single().Text = "localhost"; return checkFirstAndOK(d); });
            Assert.Equal(1, WindowHarness.Reg("SLAgentEnabled"));
            Assert.Equal("localhost", WindowHarness.Reg("SLAgentServer"));
            Assert.Equal("Enabled, managed by localhost.", h.Get<TextBox>("txtRmtMngStatus").Text);
        }

        [Fact]
        public void ExportWritesABackupThatImportBringsBackAndOtherFilesAreRefused()
        {
            h.Open();
            h.Unlock();
            h.Check("chkNoDesktop");
            h.Check("chkChrome");
            h.Show<TextBox>("txtCrmSiteURL").Text = "a.example";
            h.Click("btnCrmAddSite");
            h.Click("btnApply");
            // The user goes to the folder in the file dialogs.
            h.Get<SaveFileDialog>("saveDialogExportSettings").InitialDirectory = h.Get<OpenFileDialog>("openDialogImportSettings").InitialDirectory = _dir;
            string backup = Path.Combine(_dir, "settings.bac");
            // ChooseFile answers the save dialog with the given path.
            h.WhileModal(() => h.Click("btnExpSettings"), WindowHarness.ChooseFile(backup, "Save"));
            // A backup begins with a fixed header line; import uses it to recognise backups.
            Assert.StartsWith("Secure Lockdown settings backup", File.ReadAllText(backup));

            h.Check("chkNoDesktop", false);
            h.Check("chkChrome", false);
            h.Click("btnApply");
            string other = Path.Combine(_dir, "other.bac");
            File.WriteAllText(other, "NoDesktop=1");
            // Two dialogs appear in order: the file chooser, then the error. The error is
            // therefore shown[1].
            string[] shown = h.WhileModal(() => h.Click("btnImpSettings"), WindowHarness.ChooseFile(other, "Open"), OK);
            Assert.Contains("not a Secure Lockdown settings backup", shown[1]);
            // A refused file changes nothing, so NoDesktop keeps the 0 applied above.
            Assert.Equal(0, WindowHarness.Reg("NoDesktop"));

            // Importing the real backup restores the registry and reloads every control, the site
            // list included.
            h.WhileModal(() => h.Click("btnImpSettings"), WindowHarness.ChooseFile(backup, "Open"));
            Assert.Equal(1, WindowHarness.Reg("NoDesktop"));
            Assert.True(h.Get<CheckBox>("chkNoDesktop").Checked);
            Assert.True(h.Get<CheckBox>("chkChrome").Checked);
            Assert.Equal(new[] { "a.example" }, h.Get<ListBox>("lstCrmAllowedSites").Items.Cast<string>());
        }

        [Fact]
        public void ApplyTurnsLockdownOnAfterItsConfirmationsAndOffAgain()
        {
            h.Open();
            h.Unlock();
            h.Check("chkChrome");
            // The logoff and shutdown box is cleared, and enabling lockdown then asks one
            // confirmation, which is answered Yes.
            h.Check("chkLogoffShutdown", false);
            h.Check("chkSecureLockdown");
            h.WhileModal(() => h.Click("btnApply"), Yes);
            Assert.True(SecureLockdownUtils.IsEnabled());

            // With lockdown on, the window opens hidden, so the test shows it before unlocking.
            h.Open();
            Assert.False(h.Window.Visible);
            h.Window.Show();
            h.Unlock();
            Assert.True(h.Get<CheckBox>("chkSecureLockdown").Checked);
            // In lockdown the logoff and shutdown buttons are shown, and the system tab stays
            // hidden even after unlocking.
            Assert.True(h.Show<Button>("btnShutdown").Visible && h.Get<Button>("btnLogoff").Visible);
            Assert.False(h.Shows("tabSysLockdown"));

            h.Check("chkSecureLockdown", false);
            h.WhileModal(() => h.Click("btnApply"), Yes);
            Assert.False(SecureLockdownUtils.IsEnabled());
        }

        [Fact]
        public void HelpTogglesSupportModeOpensLinksAndLogsOffOrShutsDown()
        {
            h.Open();
            h.Unlock();
            var serial = h.Show<Label>("lblSerialNolbl");
            // OnDoubleClick is protected, so it is called by reflection to stand in for a user's
            // double-click.
            MethodInfo doubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            doubleClick.Invoke(serial, new object[] { EventArgs.Empty });
            // Each double-click on the serial label toggles the static support flag; the second
            // one turns it off again.
            Assert.True(wndMainWindow.IsSupportActive);
            Assert.Equal("Support Mode", h.Get<Label>("txtSupportMode").Text);
            doubleClick.Invoke(serial, new object[] { EventArgs.Empty });
            Assert.False(wndMainWindow.IsSupportActive);

            // A page opens with the desktop's opener; this one records what it was asked to open.
            string opened = Path.Combine(_dir, "opened");
            // The script appends its first argument to the "opened" file, so the test can read
            // which address was asked for.
            File.WriteAllText(Path.Combine(_dir, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + opened + "\n");
            Process.Start("chmod", "+x " + Path.Combine(_dir, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the temporary folder first in PATH makes the script the opener that gets
            // found; the finally restores PATH for the tests that follow.
            Environment.SetEnvironmentVariable("PATH", _dir + ":" + path);
            try { h.Show<LinkLabel>("lnkSupportForum").GetType().GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(h.Get<LinkLabel>("lnkSupportForum"), new object[] { new LinkLabelLinkClickedEventArgs(null) }); }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
            // The opener runs as a separate process, so the test pumps for a while before reading
            // its output.
            WindowHarness.Pump(1000);
            Assert.StartsWith("https://", File.ReadAllText(opened));

            h.Get<Button>("btnLogoff").Visible = h.Get<Button>("btnShutdown").Visible = true;
            // Win32 flag 0 for ExitWindowsEx is EWX_LOGOFF and flag 1 is EWX_SHUTDOWN, so the two
            // calls show which button asked for which.
            string err = WindowHarness.NativeStderr(() => { h.Click("btnLogoff"); h.Click("btnShutdown"); });
            Assert.Contains("ExitWindowsEx(0, 0)", err);
            Assert.Contains("ExitWindowsEx(1, 0)", err);
        }

        [Fact]
        public void AltShiftSShowsTheHiddenWindowUnlessTheHotkeyIsDisabled()
        {
            // With IsEnabled stored, the window opens hidden, as it does in lockdown.
            General.SetRegVal(WindowHarness.Key, "IsEnabled", true);
            h.Open();
            Assert.False(h.Window.Visible);
            // xdotool sends the real key combination through the desktop session, and PumpUntil
            // keeps messages flowing until the window appears.
            Process.Start("xdotool", "key alt+shift+s").WaitForExit();
            Assert.True(WindowHarness.PumpUntil(() => h.Window.Visible));

            General.SetRegVal(WindowHarness.Key, "DisableSLHotkey", true);
            h.Open();
            Process.Start("xdotool", "key alt+shift+s").WaitForExit();
            // A hotkey that does nothing can only be shown by waiting a fixed time and finding the
            // window still hidden.
            WindowHarness.Pump(1000);
            Assert.False(h.Window.Visible);
        }

        [Fact]
        public void ARemoteDisableCommandTurnsLockdownOffAndIsCleared()
        {
            General.SetRegVal(WindowHarness.Key, "IsEnabled", true);
            General.SetRegVal(WindowHarness.Key, "SLAgentEnabled", true);
            h.Open();
            // The command is written after the window is open, so it is picked up while the window
            // runs, not at start.
            General.SetRegVal(WindowHarness.Key, "Command", "disable");
            Assert.True(WindowHarness.PumpUntil(() => !SecureLockdownUtils.IsEnabled()));
            // Once the command has been carried out, its value is deleted from the registry.
            Assert.Null(WindowHarness.Reg("Command"));
        }

        [Fact]
        public void DebugModeShowsTheDebugTestsWithTheirLabelsFilled()
        {
            h.Open();
            // The debug group is hidden unless DebugMode is stored.
            Assert.False(h.Get<GroupBox>("grpTests").Visible);

            General.SetRegVal(WindowHarness.Key, "DebugMode", true);
            h.Open();
            Assert.True(h.Get<GroupBox>("grpTests").Visible);
            // Each debug label starts with its own name as text and changes once the debug code
            // fills it in.
            Assert.True(WindowHarness.PumpUntil(() => h.Get<Label>("lblTopWndHandle").Text != "TopWndHandle"));
            // The top window seen by the debug code is the settings window itself.
            Assert.Equal(h.Window.Handle.ToString(), h.Get<Label>("lblTopWndHandle").Text);
            Assert.NotEqual("ParentClassNameUnderCursor", h.Get<Label>("lblParentClassNameUnderCursor").Text);
        }
    }
}
