/*
 * Maps the main window's settings controls to registry values and back, and handles the window's
 * events. settingsGroups names each container with its key and hive, settingControls finds the
 * value-holding controls inside it, and regName turns a control's name into its value name.
 * saveSettings and restoreSettings both walk these three steps, so every control is read back from
 * where it was written. Most change handlers only set IsChanged, which drives the Apply button;
 * the list, dialog, remote command, backup and debug handlers follow.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using Alnenix.Licensing.Client;
using Alnenix.SecureLockdown.Utilities;
using MouseKeyboardMonitor.HotKeys;

namespace SecureLockdown {
  public partial class wndMainWindow {
    #region "Settings"
    public static int _KeepRunningStartInterval = 5;
    /// <summary>
    /// A double-click on the serial number label flips this flag and shows or clears the support
    /// mode text.
    /// </summary>
    public static bool IsSupportActive = false;

    /// <summary>
    /// This is the first line of every export, and import refuses a file whose first line differs.
    /// </summary>
    private const string BACKUP_HEADER = "Secure Lockdown settings backup";
    private static readonly string _settingsKey = SecureLockdownUtils._SettingsKey;

    // Registry value names that the readers in Functions use; every other control is stored under
    // its name without the type prefix (and without Crm / Edge on the browser tabs).
    private static readonly Dictionary<string, string> _regNames = new Dictionary<string, string> {
      { "txtPath", "MasterAppPath" }, { "txtArguments", "MasterAppArguments" }, { "txtWorkingDir", "MasterWorkingDir" },
      { "txtProcessName", "MasterProcName" }, { "chkKeepRunning", "MasterAppKeepRunning" }, { "chkKeepMaximized", "MasterAppKeepMaximized" },
      { "chkRunOnStartup", "MasterAppRunOnStartup" }, { "noUpDwnDelay", "NoStartUpDelay" }, { "chkNoWin10Shell", "_isNoWin10Shell" },
      { "chkLogOff", "EnableLogOffInterval" }, { "chkRestartInterval", "EnableRestartInterval" }, { "chkRestartTime", "EnableRestartTime" },
      { "chkChrome", "EnableChromeLockdown" }, { "chkEdge", "EnableEdgeLockdown" },
    };

    private bool _isChanged;

    /// <summary>Pending edits; Apply is enabled while there are some.</summary>
    private bool IsChanged {
      get { return _isChanged; }
      // Setting the flag also enables or disables Apply, which keeps the button in step with every
      // change handler.
      set { _isChanged = value; btnApply.Enabled = value; }
    }

    private bool checkForChanges() {
      return IsChanged;
    }

    /// <summary>The containers whose controls are settings, with the key and hive they are stored under.</summary>
    private IEnumerable<Tuple<Control, string, RegistryKey>> settingsGroups() {
      // The machine-level tab is the one group stored under HKLM. The browser tabs go to each
      // browser's options key, and the rest go to the settings key under HKCU.
      yield return Tuple.Create((Control)tabMasterApp, _settingsKey, Registry.CurrentUser);
      yield return Tuple.Create((Control)tabLocalLevel, _settingsKey, Registry.CurrentUser);
      yield return Tuple.Create((Control)tabMachineLevel, _settingsKey, Registry.LocalMachine);
      yield return Tuple.Create((Control)tabLogoffRestart, _settingsKey, Registry.CurrentUser);
      yield return Tuple.Create((Control)grpDefaultBrowser, _settingsKey, Registry.CurrentUser);
      yield return Tuple.Create((Control)tabBackgroundApps, _settingsKey, Registry.CurrentUser);
      yield return Tuple.Create((Control)tabCrmLockdown, ChromeFuncs._OptsKey, Registry.CurrentUser);
      yield return Tuple.Create((Control)tabEdgeLockdown, EdgeFuncs._OptsKey, Registry.CurrentUser);
    }

    /// <summary>Every settings control of a container; the boxes that only edit list entries are left out.</summary>
    private IEnumerable<Control> settingControls(Control container) {
      // The search descends into every control that doesn't hold a value, which finds boxes inside
      // panels and group boxes. Radio buttons are neither kind, so they are saved separately as
      // AppLauncherType.
      foreach (Control c in container.Controls) {
        if (c is CheckBox || c is NumericUpDown || c is ListBox || c is ListView || c is DateTimePicker ||
            (c is TextBox && c != txtCrmSiteURL && c != txtEdgeSiteURL && c != txtBAPath && c != txtBAArguments && c != txtBAStartIn))
          yield return c;
        else
          foreach (Control inner in settingControls(c)) yield return inner;
      }
    }

    private static string regName(Control c) {
      // A mapped name wins. Otherwise the lower-case prefix, and a Crm or Edge right after it, are
      // cut: "chkCrmKioskMode" gives "KioskMode", "numCrmResetDelay" gives "ResetDelay" and
      // "chkNoDesktop" gives "NoDesktop".
      string name;
      return _regNames.TryGetValue(c.Name, out name) ? name : Regex.Replace(c.Name, "^[a-z]+(Crm|Edge)?(?=[A-Z])", "");
    }

    private void saveSettings() {
      // Each value is written in its group's hive and key, following SetRegVal's type rules: check
      // boxes as DWORD 1/0, numbers as DWORD, lists as multi-strings and everything else as a
      // string.
      foreach (var group in settingsGroups()) {
        foreach (Control c in settingControls(group.Item1)) {
          object value;
          // A number is cut to an int. A list view row becomes its columns joined by "|", such as
          // path|arguments|folder. A time is kept as "HH:mm" text, such as "07:30".
          if (c is CheckBox) value = ((CheckBox)c).Checked;
          else if (c is NumericUpDown) value = (int)((NumericUpDown)c).Value;
          else if (c is ListBox) value = ((ListBox)c).Items.Cast<string>().ToArray();
          else if (c is ListView) value = ((ListView)c).Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
          else if (c is DateTimePicker) value = ((DateTimePicker)c).Value.ToString("HH:mm");
          else value = c.Text;
          General.SetRegVal(group.Item2, regName(c), value, group.Item3);
        }
      }
      // settingControls skips radio buttons, so the launcher choice is written here as one of
      // three constants.
      General.SetRegVal(_settingsKey, "AppLauncherType", rbtnModernUI.Checked ? APP_LAUNCH_TYPE_MODERN_UI : rbtnWinStart.Checked ? APP_LAUNCH_TYPE_WIN7_START : APP_LAUNCH_TYPE_CIRCLE_DOCK);
      // The flag is cleared only after every write has returned, so Apply stays enabled if a write
      // throws.
      IsChanged = false;
    }

    /// <summary>Shows the stored settings; a control whose value was never stored keeps its default.</summary>
    private void restoreSettings() {
      foreach (var group in settingsGroups()) {
        // The key is opened read-only. A group whose key doesn't exist yet is skipped, and its
        // controls keep their defaults.
        using (RegistryKey rk = group.Item3.OpenSubKey(group.Item2, false)) {
          if (rk == null) continue;
          foreach (Control c in settingControls(group.Item1)) {
            object value = rk.GetValue(regName(c));
            if (value == null) continue;
            // Setting a control fires its change handler, which marks the form changed; for the
            // browser check boxes it also enables or disables their tabs.
            if (c is CheckBox) ((CheckBox)c).Checked = Convert.ToInt32(value) == 1;
            else if (c is NumericUpDown) {
              NumericUpDown num = (NumericUpDown)c;
              // The value is clamped into the control's range, because NumericUpDown throws on an
              // out-of-range value: a stored 500 with a maximum of 120 shows as 120.
              num.Value = Math.Min(num.Maximum, Math.Max(num.Minimum, Convert.ToInt32(value)));
            } else if (c is ListBox) {
              ((ListBox)c).Items.Clear();
              ((ListBox)c).Items.AddRange((string[])value);
            } else if (c is ListView) {
              ((ListView)c).Items.Clear();
              // Each stored row is split on "|" back into its columns, the reverse of
              // saveSettings. A stored time such as "07:30" becomes today at 7:30.
              foreach (string app in (string[])value) ((ListView)c).Items.Add(new ListViewItem(app.Split('|')));
            } else if (c is DateTimePicker) ((DateTimePicker)c).Value = DateTime.Today.Add(TimeSpan.Parse((string)value));
            else c.Text = (string)value;
          }
        }
      }
      // An absent value reads as 0. Any value that matches neither of the first two constants
      // selects the circle dock.
      int launcher = General.GetRegVal<int>(_settingsKey, "AppLauncherType");
      rbtnModernUI.Checked = launcher == APP_LAUNCH_TYPE_MODERN_UI;
      rbtnWinStart.Checked = launcher == APP_LAUNCH_TYPE_WIN7_START;
      rbtnCircleDock.Checked = !rbtnModernUI.Checked && !rbtnWinStart.Checked;
      // The flag is cleared after all the assignments, because the change handlers they fired have
      // set it.
      IsChanged = false;
    }

    /// <summary>1 for Chrome, 2 for Edge, 3 for both, 0 when no browser is chosen.</summary>
    private int GetSelectedBrowser() {
      return (chkChrome.Checked ? 1 : 0) + (chkEdge.Checked ? 2 : 0);
    }

    /// <summary>No System Keys shows in dark red while a Special Keys option is on.</summary>
    private void setNoSystemKeysTextColor() {
      // This reads the stored options rather than the dialog's boxes, so a Cancel in Special Keys
      // leaves the color as it was.
      bool special = frmSpecialKeys._Options.Any(o => General.GetRegVal<bool>(_settingsKey, o));
      chkNoFuncKeys.ForeColor = special ? System.Drawing.Color.DarkRed : System.Drawing.SystemColors.ControlText;
    }
    #endregion

    #region "Window"
    private void MainWindow_Load(object sender, EventArgs e) {
      // The registration fills the license labels. The serial number label is set only when the
      // registration has a serial.
      _Reg = RegistrationManager.GetCurrentRegistration(Functions._AppName);
      lblLicensedToInfo.Text = _Reg.IsActivated ? _Reg.OrganizationName : "Not activated";
      if (_Reg.SerialNumber != string.Empty) lblSerialNo.Text = _Reg.SerialNumber;
      txtMachineID.Text = _Reg.MachineID;
      btnDeactivate.Enabled = _Reg.IsActivated;

      restoreSettings();
      // The test group, and the window probe its timer drives, appear only in debug mode.
      grpTests.Visible = funcs.IsDebugMode();
      grpDefaultBrowser.Visible = true;
      disableForm();

      // A listener is created only when the hotkey is not disabled, and it brings the window back.
      // BeginInvoke moves that onto the UI thread, and a disposed window is left alone.
      if (!funcs.IsDisableSLHotkey()) {
        _hkSets = new HotKeySetsListener();
        _hkSets.HotKeysPressed += (s, args) => { if (!IsDisposed) BeginInvoke(new Action(showWindow)); };
      }
      // Remote commands are polled while remote management is enabled.
      tmrCommandFetcher.Enabled = funcs.IsSLAgentEnabled();

      // When the stored flag says lockdown is on, lockdown is applied again at start. Hide is
      // posted with BeginInvoke because a Hide inside Load would be undone when the form is first
      // shown.
      if (SecureLockdownUtils.IsEnabled()) {
        funcs.EnableSecureLockdown();
        BeginInvoke(new Action(Hide));
      } else {
        // Without lockdown, the window is shown at full opacity straight away.
        Opacity = 1;
      }
    }

    private void showWindow() {
      Opacity = 1;
      Show();
      Activate();
      // The window opens on the password tab with the box focused.
      tabCtrlMain.SelectedTab = tabPassword;
      txtPassword.Focus();
    }

    private void wndMainWindow_Activated(object sender, EventArgs e) {
      // The box gets focus again on each activation unless it is disabled.
      if (tabCtrlMain.SelectedTab == tabPassword && txtPassword.Enabled) txtPassword.Focus();
    }

    private void wndMainWindow_Deactivate(object sender, EventArgs e) {
      // Another window (a dialog, the master application) may come forward.
      TopMost = false;
    }

    private void wndMainWindow_EnabledChanged(object sender, EventArgs e) {
      if (Enabled && txtPassword.Enabled) txtPassword.Focus();
    }

    private void wndMainWindow_FormClosing(object sender, FormClosingEventArgs e) {
      // While locked down, closing the window only locks and hides it, as Cancel does.
      if (e.CloseReason == CloseReason.UserClosing && SecureLockdownUtils.IsEnabled()) {
        // Cancelling keeps the window alive so the hotkey can show it again. Other close reasons,
        // such as Windows shutting down, are not blocked.
        e.Cancel = true;
        disableForm();
        Hide();
      }
    }

    protected override void Dispose(bool disposing) {
      if (disposing) {
        _hkSets?.Dispose();
        components?.Dispose();
      }
      base.Dispose(disposing);
    }

    private void wndMainWindow_FormClosed(object sender, FormClosedEventArgs e) {
      _hkSets?.Dispose();
      tmrCommandFetcher.Enabled = false;
    }
    #endregion

    #region "Password"
    private void txtPassword_KeyUp(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Enter) btnTry.PerformClick();
    }

    private void tmrDisablePassword_Tick(object sender, EventArgs e) {
      // Each tick counts one step of the lockout. When the count reaches _passwordDisableMinutes,
      // the counter and the attempt count are reset and the box and Try work again; with 5, the
      // fifth tick ends the lockout.
      _passwordDisableMinutesPassed++;
      if (_passwordDisableMinutesPassed >= _passwordDisableMinutes) {
        tmrDisablePassword.Enabled = false;
        _passwordDisableMinutesPassed = 0;
        _passwordAttempts = 0;
        txtPassword.Enabled = true;
        btnTry.Enabled = true;
      }
    }

    /// <summary>The text in the password box becomes the new password; its SHA1 hash is stored.</summary>
    private void btnSetPassword_Click(object sender, EventArgs e) {
      DialogResult result = MessageBox.Show("Set the text in the password box as the new password?", "Secure Lockdown", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      if (result == DialogResult.No) return;
      // Only the Base64 SHA1 hash is stored, so a check compares the hash of the typed text with
      // it. The box is then cleared so the text doesn't stay on screen.
      General.SetRegVal(_settingsKey, "Password", General.HashSHA1Password(txtPassword.Text));
      txtPassword.Text = "";
    }
    #endregion

    #region "Master Application"
    private void btnFindPath_Click(object sender, EventArgs e) {
      using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Programs (*.exe)|*.exe|All files (*.*)|*.*" }) {
        if (dialog.ShowDialog(this) != DialogResult.OK) return;
        txtPath.Text = dialog.FileName;
        // The working folder is set to the program's folder only when it was left empty, so a
        // folder already chosen is kept.
        if (txtWorkingDir.Text == "") txtWorkingDir.Text = Path.GetDirectoryName(dialog.FileName);
      }
    }

    private void btnFindProcName_Click(object sender, EventArgs e) {
      // The process name is the file name without its extension: Kiosk.exe gives "Kiosk".
      txtProcessName.Text = Path.GetFileNameWithoutExtension(txtPath.Text);
    }

    private void btnClearProcName_Click(object sender, EventArgs e) {
      txtProcessName.Text = "";
    }

    private void txtProcessName_TextChanged(object sender, EventArgs e) {
      IsChanged = true;
      btnClearProcName.Enabled = txtProcessName.Text != "";
    }

    /// <summary>Processes are found by name without the extension.</summary>
    private void txtProcessName_Leave(object sender, EventArgs e) {
      // Trims the name and drops a trailing .exe in any letter case, so " Kiosk.EXE " becomes
      // "Kiosk". When the text changes, TextChanged marks the form changed.
      txtProcessName.Text = Regex.Replace(txtProcessName.Text.Trim(), "\\.exe$", "", RegexOptions.IgnoreCase);
    }

    private void btnTestMasterApp_Click(object sender, EventArgs e) {
      // The test uses the boxes' current values, which may not be saved yet.
      startProgram(txtPath.Text, txtArguments.Text, txtWorkingDir.Text);
    }

    private void startProgram(string path, string arguments, string workingDir) {
      // Any exception from starting is shown to the user instead of being thrown, so a bad path in
      // a test or a list start doesn't end the program.
      try {
        Functions.StartProgram(path, arguments, workingDir);
      } catch (Exception ex) {
        MessageBox.Show("Unable to start " + path + ":\n" + ex.Message, "Secure Lockdown", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    #endregion

    #region "Settings controls"
    /// <summary>
    /// Each handler from here down to the Edge switches box only marks the settings changed, which
    /// enables Apply.
    /// </summary>
    private void txtPath_TextChanged(object sender, EventArgs e) { IsChanged = true; }
    private void txtArguments_TextChanged(object sender, EventArgs e) { IsChanged = true; }
    private void txtWorkingDir_TextChanged(object sender, EventArgs e) { IsChanged = true; }
    private void noUpDwnDelay_ValueChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkKeepRunning_CheckStateChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkKeepMaximized_CheckStateChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkRunOnStartup_CheckStateChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoDesktop_CheckStateChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoDesktopIcons_CheckStateChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoTaskbar_CheckStateChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoAutoPlay_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoLogoff_CheckStateChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoFuncKeys_CheckStateChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoLocalFileAccess_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoActionCenter_CheckStateChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoNetworkShares_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoWin10Shell_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoWinUpdates_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoNetworkUI_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoLibraries_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoCtrlAltDel_CheckStateChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoNewUSB_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoUSBDrives_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoFastUserSwitching_CheckStateChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoAppInstall_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoSafeMode_CheckStateChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkLogoffShutdown_CheckStateChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoEaseOfAccess_CheckStateChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoHelpAndSupport_CheckStateChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkRestartInterval_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void numInactiveInterval_ValueChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkRestartTime_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void dtRestartSystemTime_ValueChanged(object sender, EventArgs e) { IsChanged = true; }
    private void numInactiveIntLogOff_ValueChanged(object sender, EventArgs e) { IsChanged = true; }
    private void rbtnCircleDock_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void rbtnModernUI_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void rbtnWinStart_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkBAEnable_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }

    private void chkCrmNoChromeLogin_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoSafeBrowsing_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoIncognito_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoRightClick_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoDownloads_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoPrinting_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoOpenDialog_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoCustomize_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoWebStore_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoHomeButton_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoBookmarkBar_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoAutoFill_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoFullscreen_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmKeepMaximized_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmKioskMode_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmDeleteCache_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmReturnHome_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmRestartChrome_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmAlwaysRestart_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmEnableAllowedSites_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoEditBookmark_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoExtentions_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoAddressBarSearch_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmNoHistory_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkCrmIncognitoMode_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoChromeUpdates_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoCrmZoom_CheckedChange(object sender, EventArgs e) { IsChanged = true; }
    private void chkResetChrome_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void txtChromeSwitches_TextChanged(object sender, EventArgs e) { IsChanged = true; }

    private void chkEdgeNoOpenDialog_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeNoPrinting_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeNoDownloads_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeSafeBrowsing_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeNoAutoFill_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeNoEdgeLogin_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeNoExtensions_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeNoHistory_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeNoInPrivate_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeInPrivateMode_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeNoSearch_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeReset_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeKeepMaximized_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeNoFullscreen_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeKioskMode_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkNoEdgeZoom_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeNoHomeButton_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeNoEditBookmark_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeNoBookmarkBar_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void NoEditAddressBar_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeNoRightClick_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkKioskInteractiveMode_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkKioskPublicMode_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeAlwaysRestart_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeReturnHome_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeRestartEdge_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void chkEdgeEnableAllowedSites_CheckedChanged(object sender, EventArgs e) { IsChanged = true; }
    private void txtEdgeSwitches_TextChanged(object sender, EventArgs e) { IsChanged = true; }

    private void chkSecureLockdown_CheckStateChanged(object sender, EventArgs e) {
      // Only the user's change counts; enableForm and disableForm set the box while it is disabled.
      if (chkSecureLockdown.Enabled) IsChanged = true;
    }

    private void chkLogOff_CheckedChanged(object sender, EventArgs e) {
      IsChanged = true;
      // The log-off interval can be edited only while log-off is on.
      numInactiveIntLogOff.Enabled = chkLogOff.Checked;
    }

    private void numCrmResetDelay_ValueChanged(object sender, EventArgs e) {
      IsChanged = true;
      // Restart, Return Home and Always Restart are usable only with a delay above zero, because
      // the idle check never fires for zero minutes.
      chkCrmAlwaysRestart.Enabled = chkCrmReturnHome.Enabled = chkCrmRestartChrome.Enabled = numCrmResetDelay.Value > 0;
    }

    private void numEdgeResetDelay_ValueChanged(object sender, EventArgs e) {
      IsChanged = true;
      chkEdgeAlwaysRestart.Enabled = chkEdgeReturnHome.Enabled = chkEdgeRestartEdge.Enabled = numEdgeResetDelay.Value > 0;
    }

    private void chkChrome_CheckStateChanged(object sender, EventArgs e) {
      IsChanged = true;
      // Checking a browser enables its lockdown tab and unchecking disables it; this also runs
      // when restoreSettings changes the box.
      if (chkChrome.Checked) enableCrmLockdownTab(); else disableCrmLockdownTab();
    }

    private void chkEdge_CheckStateChanged(object sender, EventArgs e) {
      IsChanged = true;
      if (chkEdge.Checked) enableEdgeLockdownTab(); else disableEdgeLockdownTab();
    }
    #endregion

    #region "Dialogs"
    private void btnSpecialKeys_Click(object sender, EventArgs e) {
      _sk.ShowDialog(this);
      // After the dialog closes, the color is worked out again from the stored options. OK has
      // written them; Cancel has left them alone.
      setNoSystemKeysTextColor();
    }

    private void btnConfigCircleDock_Click(object sender, EventArgs e) {
      _modernUI.ShowDialog(this);
    }

    private void btnCrmStartupPages_Click(object sender, EventArgs e) {
      _sp.OptsKey = ChromeFuncs._OptsKey;
      _sp.ShowDialog(this);
    }

    private void btnStartPages_Click(object sender, EventArgs e) {
      _sp.OptsKey = EdgeFuncs._OptsKey;
      _sp.ShowDialog(this);
    }

    private void btnRegisterSvc_Click(object sender, EventArgs e) {
      _remoteSvcInfo.ShowDialog(this);
      // The status text and polling timer are refreshed after the dialog, in case OK changed the
      // enabled flag or the server.
      showRemoteManagementStatus();
    }

    private void tabHelp_Selected(object sender, TabControlEventArgs e) {
      // The status is refreshed each time the remote management tab is selected.
      if (e.TabPage == tabRemoteManage) showRemoteManagementStatus();
    }

    private void showRemoteManagementStatus() {
      btnRegisterSvc.Enabled = true;
      bool enabled = funcs.IsSLAgentEnabled();
      // The status names the stored server address, and the polling timer follows the enabled
      // flag.
      txtRmtMngStatus.Text = enabled ? "Enabled, managed by " + General.GetRegVal<string>(_settingsKey, "SLAgentServer") + "." : "Not enabled.";
      tmrCommandFetcher.Enabled = enabled;
    }

    /// <summary>Runs a pending remote command (enable / disable) and clears it.</summary>
    private void tmrCommandFetcher_Tick(object sender, EventArgs e) {
      string command = General.GetRegVal<string>(_settingsKey, "Command");
      if (string.IsNullOrEmpty(command)) return;
      // The value is deleted before the command runs, so each command is read once, even if
      // running it then throws.
      using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(_settingsKey)) rk.DeleteValue("Command", false);

      // A command that matches the current state does nothing, and any text other than "enable" or
      // "disable" is dropped. disableForm runs in every case.
      if (command == "enable" && !SecureLockdownUtils.IsEnabled()) funcs.EnableSecureLockdown();
      else if (command == "disable" && SecureLockdownUtils.IsEnabled()) funcs.DisableSecureLockdown();
      disableForm();
    }
    #endregion

    #region "Lists"
    private bool refuseEmpty(string text, string what) {
      // Returns true, after telling the user, when the text is empty or only spaces, so that
      // callers stop.
      if (text.Trim() != "") return false;
      MessageBox.Show("Please enter " + what + " first.", "Secure Lockdown", MessageBoxButtons.OK, MessageBoxIcon.Information);
      return true;
    }

    private void addSite(ListBox list, TextBox url) {
      if (refuseEmpty(url.Text, "a site URL")) return;
      // The URL is stored trimmed, and the box is emptied for the next entry.
      list.Items.Add(url.Text.Trim());
      url.Text = "";
      IsChanged = true;
    }

    private void editSite(ListBox list, TextBox url) {
      if (list.SelectedIndex < 0 || refuseEmpty(url.Text, "a site URL")) return;
      // The selected entry is replaced in place and keeps its position.
      list.Items[list.SelectedIndex] = url.Text.Trim();
      IsChanged = true;
    }

    private void removeSite(ListBox list, Button edit, Button remove) {
      if (list.SelectedIndex < 0) return;
      list.Items.RemoveAt(list.SelectedIndex);
      // Nothing is selected after the removal, so Edit and Remove stay disabled until a new
      // selection.
      edit.Enabled = remove.Enabled = false;
      IsChanged = true;
    }

    private void selectSite(ListBox list, TextBox url, Button edit, Button remove) {
      edit.Enabled = remove.Enabled = list.SelectedIndex >= 0;
      // The selected entry is copied into the URL box, and Edit takes it back from there.
      if (list.SelectedIndex >= 0) url.Text = (string)list.SelectedItem;
    }

    private void btnCrmAddSite_Click(object sender, EventArgs e) { addSite(lstCrmAllowedSites, txtCrmSiteURL); }
    private void btnCrmEditSite_Click(object sender, EventArgs e) { editSite(lstCrmAllowedSites, txtCrmSiteURL); }
    private void btnCrmRemoveSite_Click(object sender, EventArgs e) { removeSite(lstCrmAllowedSites, btnCrmEditSite, btnCrmRemoveSite); }
    private void lstCrmAllowedSites_SelectedIndexChanged(object sender, EventArgs e) { selectSite(lstCrmAllowedSites, txtCrmSiteURL, btnCrmEditSite, btnCrmRemoveSite); }
    private void btnEdgeAddSite_Click(object sender, EventArgs e) { addSite(lstEdgeAllowedSites, txtEdgeSiteURL); }
    private void btnEdgeEditSite_Click(object sender, EventArgs e) { editSite(lstEdgeAllowedSites, txtEdgeSiteURL); }
    private void btnEdgeRemoveSite_Click(object sender, EventArgs e) { removeSite(lstEdgeAllowedSites, btnEdgeEditSite, btnEdgeRemoveSite); }
    private void lstEdgeAllowedSites_Click(object sender, EventArgs e) { selectSite(lstEdgeAllowedSites, txtEdgeSiteURL, btnEdgeEditSite, btnEdgeRemoveSite); }

    private void btnBAFindPath_Click(object sender, EventArgs e) {
      using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Programs (*.exe)|*.exe|All files (*.*)|*.*" }) {
        if (dialog.ShowDialog(this) == DialogResult.OK) txtBAPath.Text = dialog.FileName;
      }
    }

    private void btnBAAdd_Click(object sender, EventArgs e) {
      if (refuseEmpty(txtBAPath.Text, "the path of the application")) return;
      // Each application is one row of three columns: path, arguments and start folder.
      // saveSettings joins them with "|" in that order, and the starters read them in that order.
      lstBckgrndApps.Items.Add(new ListViewItem(new[] { txtBAPath.Text.Trim(), txtBAArguments.Text, txtBAStartIn.Text }));
      // The boxes are cleared for the next application.
      txtBAPath.Text = txtBAArguments.Text = txtBAStartIn.Text = "";
      IsChanged = true;
    }

    private void btnBAEdit_Click(object sender, EventArgs e) {
      if (lstBckgrndApps.SelectedItems.Count == 0 || refuseEmpty(txtBAPath.Text, "the path of the application")) return;
      ListViewItem item = lstBckgrndApps.SelectedItems[0];
      // Overwrites the columns of the first selected row with the boxes' text.
      item.SubItems[0].Text = txtBAPath.Text.Trim();
      item.SubItems[1].Text = txtBAArguments.Text;
      item.SubItems[2].Text = txtBAStartIn.Text;
      IsChanged = true;
    }

    private void btnBARemove_Click(object sender, EventArgs e) {
      if (lstBckgrndApps.SelectedItems.Count == 0) return;
      // Only the first selected row is removed.
      lstBckgrndApps.Items.Remove(lstBckgrndApps.SelectedItems[0]);
      btnBAEdit.Enabled = btnBARemove.Enabled = false;
      IsChanged = true;
    }

    private void lstBckgrndApps_SelectedIndexChanged(object sender, EventArgs e) {
      bool selected = lstBckgrndApps.SelectedItems.Count > 0;
      btnBAEdit.Enabled = btnBARemove.Enabled = selected;
      if (!selected) return;
      ListViewItem item = lstBckgrndApps.SelectedItems[0];
      // The row is copied into the boxes so that Edit can change it.
      txtBAPath.Text = item.SubItems[0].Text;
      txtBAArguments.Text = item.SubItems[1].Text;
      txtBAStartIn.Text = item.SubItems[2].Text;
    }

    /// <summary>Double-clicking an application starts it, to test it.</summary>
    private void lstBckgrndApps_MouseDoubleClick(object sender, MouseEventArgs e) {
      // This is the row under the pointer, or null when the double-click hits empty space.
      ListViewItem item = lstBckgrndApps.GetItemAt(e.X, e.Y);
      if (item != null) startProgram(item.SubItems[0].Text, item.SubItems[1].Text, item.SubItems[2].Text);
    }

    /// <summary>Double-clicking the hidden test panel starts every background application.</summary>
    private void pnlBATest_DoubleClick(object sender, EventArgs e) {
      // Each failure to start is reported on its own, and the loop goes on to the next row.
      foreach (ListViewItem item in lstBckgrndApps.Items) startProgram(item.SubItems[0].Text, item.SubItems[1].Text, item.SubItems[2].Text);
    }
    #endregion

    #region "Help"
    private void lnkSupportForum_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      openPage("https://www.alnenix.com/forum");
    }

    private void lnkChrSwitchesPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      openPage("https://peter.sh/experiments/chromium-command-line-switches/");
    }

    private void lnkSwitchesPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      openPage("https://peter.sh/experiments/chromium-command-line-switches/");
    }

    /// <summary>Opens a page in the desktop's browser (Mono's shell execute no longer opens URLs, so xdg-open does).</summary>
    private static void openPage(string url) {
      // On Windows the address is handed to the shell, which opens the default browser; elsewhere
      // xdg-open is run directly.
      if (Environment.OSVersion.Platform == PlatformID.Win32NT) Process.Start(url);
      else Process.Start(new ProcessStartInfo("xdg-open", url) { UseShellExecute = false });
    }

    private void lblSerialNolbl_DoubleClick(object sender, EventArgs e) {
      // The flag is static and flips on each double-click, with the text box showing its state.
      IsSupportActive = !IsSupportActive;
      txtSupportMode.Text = IsSupportActive ? "Support Mode" : "";
    }

    private void btnDeactivate_Click(object sender, EventArgs e) {
      DialogResult result = MessageBox.Show("Are you sure you want to deactivate the license on this computer?", "Secure Lockdown", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
      if (result == DialogResult.No) return;
      // The result of Deactivate decides the message, and the button stays enabled when
      // deactivation fails.
      if (_Reg.Deactivate()) {
        btnDeactivate.Enabled = false;
        MessageBox.Show("The license has been deactivated.", "Secure Lockdown");
      } else {
        MessageBox.Show("The license could not be deactivated.", "Secure Lockdown", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void btnLogoff_Click(object sender, EventArgs e) {
      // Logs off without EWX_FORCE and with reason 0; the result is ignored.
      AlnenixWin32.ExitWindowsEx(AlnenixWin32.EWX_LOGOFF, 0);
    }

    private void btnShutdown_Click(object sender, EventArgs e) {
      // Shuts down without EWX_FORCE; the result is ignored, so a refused shutdown goes
      // unreported.
      AlnenixWin32.ExitWindowsEx(AlnenixWin32.EWX_SHUTDOWN, 0);
    }

    /// <summary>Writes every stored setting to a .bac text file, a line each.</summary>
    private void btnExpSettings_Click(object sender, EventArgs e) {
      saveDialogExportSettings.Filter = "Secure Lockdown backup (*.bac)|*.bac";
      saveDialogExportSettings.DefaultExt = "bac";
      if (saveDialogExportSettings.ShowDialog(this) != DialogResult.OK) return;

      List<string> lines = new List<string> { BACKUP_HEADER };
      // Both hives are exported under the same settings path, HKCU first. Each line names its hive
      // so that import writes it back to the same place.
      exportKey(Registry.CurrentUser, "HKCU", _settingsKey, lines);
      exportKey(Registry.LocalMachine, "HKLM", _settingsKey, lines);
      // An existing file with that name is overwritten.
      File.WriteAllLines(saveDialogExportSettings.FileName, lines);
    }

    private static void exportKey(RegistryKey hive, string hiveName, string subKey, List<string> lines) {
      using (RegistryKey rk = hive.OpenSubKey(subKey, false)) {
        if (rk == null) return;
        foreach (string name in rk.GetValueNames()) {
          // IsEnabled and Command are left out, so restoring a backup neither turns lockdown on
          // nor runs an old remote command.
          if (name == "IsEnabled" || name == "Command") continue;
          object value = rk.GetValue(name);
          // A multi-string's items are joined with tabs and so become the line's trailing fields.
          // Any other value is written with ToString, so a DWORD 5 becomes "5".
          string text = value is string[] ? string.Join("\t", (string[])value) : value.ToString();
          // The fields are hive name, key, value name, kind name and data, for example HKCU, the
          // ChromeLockdownOpts key, ResetDelay, DWord, 5.
          lines.Add(string.Join("\t", hiveName, subKey, name, rk.GetValueKind(name), text));
        }
        // Subkeys, such as the browsers' options keys, are written the same way after their
        // parent's values.
        foreach (string child in rk.GetSubKeyNames()) exportKey(hive, hiveName, subKey + "\\" + child, lines);
      }
    }

    /// <summary>Reads a .bac file back into the settings and shows them; refuses any other file.</summary>
    private void btnImpSettings_Click(object sender, EventArgs e) {
      openDialogImportSettings.Filter = "Secure Lockdown backup (*.bac)|*.bac";
      if (openDialogImportSettings.ShowDialog(this) != DialogResult.OK) return;

      string[] lines = File.ReadAllLines(openDialogImportSettings.FileName);
      // An empty file, or one with a different first line, is refused before anything is written.
      if (lines.Length == 0 || lines[0] != BACKUP_HEADER) {
        MessageBox.Show("The file is not a Secure Lockdown settings backup.", "Secure Lockdown", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      foreach (string line in lines.Skip(1)) {
        string[] fields = line.Split('\t');
        // The kind is parsed from the name that export wrote, such as "DWord", "MultiString" or
        // "String".
        RegistryValueKind kind = (RegistryValueKind)Enum.Parse(typeof(RegistryValueKind), fields[3]);
        // A multi-string's items are the fields from the fifth on, with empty ones dropped. A
        // DWORD is parsed back to an int, and other kinds keep the text.
        object value = kind == RegistryValueKind.MultiString ? (object)fields.Skip(4).Where(f => f != "").ToArray()
          : kind == RegistryValueKind.DWord ? (object)int.Parse(fields[4]) : fields[4];
        // Missing keys are created, so a backup can be restored onto a machine that has none of
        // them.
        using (RegistryKey rk = (fields[0] == "HKLM" ? Registry.LocalMachine : Registry.CurrentUser).CreateSubKey(fields[1]))
          rk.SetValue(fields[2], value, kind);
      }
      // The restored values are shown, and the form is left unchanged because restoreSettings
      // clears IsChanged.
      restoreSettings();
      setNoSystemKeysTextColor();
    }
    #endregion

    #region "Debug Tests"
    private void tmrWindowClassFetcher_Tick(object sender, EventArgs e) {
      // The timer updates the labels only while the test group is shown, which is in debug mode.
      if (grpTests.Visible) showWindowUnderCursor();
    }

    private void btnTest_Click(object sender, EventArgs e) {
      showWindowUnderCursor();
    }

    /// <summary>Fills the debug labels: the active window, and the control under the mouse and its parent.</summary>
    private void showWindowUnderCursor() {
      // Falls back to this window when no form of the application is active.
      Form top = Form.ActiveForm ?? this;
      lblTopWndHandle.Text = top.Handle.ToString();
      lblTopWndTitle.Text = top.Text;

      // Walks down one child at a time, converting the cursor into each control's coordinates,
      // until no child lies under it; the last control reached is the one shown.
      Control under = this, child;
      while ((child = under.GetChildAtPoint(under.PointToClient(Cursor.Position))) != null) under = child;
      lblParentClassNameUnderCursor.Text = under.GetType().Name;
      lblParentClassName.Text = under.Parent == null ? "" : under.Parent.GetType().Name;
    }
    #endregion
  }
}
