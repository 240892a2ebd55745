/*
 * Provides the password-gated settings window that turns a system lockdown on or off. The window
 * starts locked. btnTry_Click checks the password through funcs and calls enableForm, which
 * rebuilds the tab strip from whether lockdown is already active and which browser boxes are
 * checked. btnApply_Click saves settings, runs a series of confirmation prompts, and then calls
 * funcs to enable or disable lockdown. btnCancel_Click saves or restores settings and calls
 * disableForm to return to the locked view. Tab order is kept by removing pages and re-adding
 * them, so Background Apps and About always end up last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Security.Cryptography;
using System.Reflection;
using System.ServiceProcess;
using Alnenix.Licensing.Client;
using Alnenix.SecureLockdown.Utilities;
using MouseKeyboardMonitor.HotKeys;
using MouseKeyboardMonitor;
using System.DirectoryServices.AccountManagement;
using System.Security.Authentication;

namespace SecureLockdown {
  public partial class wndMainWindow : Form {
    #region "Global Variables"
    private string _SLExecutePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    /// <summary>
    /// Read once when the form is constructed. enableForm uses it to decide whether the System
    /// Lockdown tab is offered.
    /// </summary>
    private bool _IsAlnenixPlayBox = SecureLockdownUtils.IsAlnenixPlayBox();
    /// <summary>
    /// These helper dialogs are field initializers, so they are built, and their constructors run,
    /// before the constructor body and InitializeComponent.
    /// </summary>
    private frmSpecialKeys _sk = new frmSpecialKeys();
    private frmStartPages _sp = new frmStartPages();
    private frmModernUIOpts _modernUI = new frmModernUIOpts();
    /// <summary>
    /// Shared helper behind password validation, the lockdown-related setting queries, and the
    /// actual enable and disable calls used by btnTry_Click and btnApply_Click.
    /// </summary>
    private Functions funcs = new Functions();
    private BlockSystemKeys _bk = new BlockSystemKeys();
    private frmRemoteSvcInfo _remoteSvcInfo = new frmRemoteSvcInfo();
    /// <summary>
    /// Lockout setting for bad passwords. While it is 0, btnTry_Click does not count failed
    /// attempts at all, so there is no lockout.
    /// </summary>
    private int _passwordDisableMinutes = 0;
    private int _passwordDisableMinutesPassed = 0;
    /// <summary>
    /// Number of wrong passwords that trigger the lockout. With the default of 3 and a nonzero
    /// _passwordDisableMinutes, _passwordAttempts goes 1, 2, 3, and on the third failure the
    /// equality check disables input.
    /// </summary>
    private int _passwordAttemptAllowances = 3;
    /// <summary>
    /// Running count of failed attempts. It is incremented only inside the lockout branch of
    /// btnTry_Click.
    /// </summary>
    private int _passwordAttempts = 0;

    /// <summary>
    /// Static, so it is shared by every instance of this window. System.Threading timers call back
    /// on thread-pool threads, not the UI thread, so any control access from their callbacks needs
    /// marshalling.
    /// </summary>
    public static System.Threading.Timer _tmrWndUnderMouse;
    /// <summary>
    /// Thread-pool timers, like _tmrWndUnderMouse. Their callbacks do not run on the UI thread.
    /// </summary>
    private System.Threading.Timer _serviceTimer;
    private System.Threading.Timer _tmrHideWin8Items;
    private System.Threading.Timer _tmrHideWin10Items;
    private System.Threading.Timer _tmrHideTaskbar;
    private Registration _Reg;
    private HotKeySetsListener _hkSets;
    #endregion

    #region "Controls"
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.CheckBox chkSecureLockdown;
    private System.Windows.Forms.TextBox txtPassword;
    private System.Windows.Forms.Label lblPassword;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnTry;
    private System.Windows.Forms.TabControl tabCtrlMain;
    private System.Windows.Forms.TabPage tabPassword;
    private System.Windows.Forms.TabPage tabMasterApp;
    private System.Windows.Forms.TextBox txtArguments;
    private System.Windows.Forms.Label lblArguments;
    private System.Windows.Forms.Label lblPath;
    private System.Windows.Forms.TextBox txtPath;
    private System.Windows.Forms.Button btnFindPath;
    private System.Windows.Forms.CheckBox chkKeepRunning;
    private System.Windows.Forms.CheckBox chkRunOnStartup;
    private System.Windows.Forms.TabPage tabMainAbout;
    private System.Windows.Forms.PictureBox picAlnenixLogo;
    private System.Windows.Forms.Label lblAbout;
    private System.Windows.Forms.Label lblTradeMark;
    private System.Windows.Forms.Label txtAboutCopy2;
    private System.Windows.Forms.Label lblSerialNo;
    private System.Windows.Forms.Label lblSerialNolbl;
    private System.Windows.Forms.Label lblAboutVer;
    private System.Windows.Forms.Button btnTestMasterApp;
    private System.Windows.Forms.Button btnDeactivate;
    private System.Windows.Forms.CheckBox chkKeepMaximized;
    private System.Windows.Forms.Label lblBuild;
    private System.Windows.Forms.CheckBox chkNoDesktop;
    private System.Windows.Forms.WebBrowser webBrowser1;
    private System.Windows.Forms.Label txtSupportMode;
    private System.Windows.Forms.TabPage tabSysLockdown;
    private System.Windows.Forms.CheckBox chkLogoffShutdown;
    private System.Windows.Forms.CheckBox chkNoFuncKeys;
    private System.Windows.Forms.CheckBox chkNoFastUserSwitching;
    private System.Windows.Forms.CheckBox chkNoHelpAndSupport;
    private System.Windows.Forms.CheckBox chkNoEaseOfAccess;
    private System.Windows.Forms.TextBox txtMachineID;
    private System.Windows.Forms.Label lblMachineID;
    private System.Windows.Forms.GroupBox grpAppConfig;
    private System.Windows.Forms.Button btnConfigCircleDock;
    private System.Windows.Forms.Label lblWorkingDir;
    private System.Windows.Forms.TextBox txtWorkingDir;
    private System.Windows.Forms.Label lblDelaySec;
    private System.Windows.Forms.Label lblDelay;
    private System.Windows.Forms.NumericUpDown noUpDwnDelay;
    private System.Windows.Forms.Button btnSetPassword;
    private System.Windows.Forms.CheckBox chkNoLocalFileAccess;
    private System.Windows.Forms.Label lblBuildLabel;
    private System.Windows.Forms.TabPage tabBackgroundApps;
    private System.Windows.Forms.Label lblBAStartInPath;
    private System.Windows.Forms.Label lblBAArguments;
    private System.Windows.Forms.Label lblBAPath;
    private System.Windows.Forms.ListView lstBckgrndApps;
    private System.Windows.Forms.TextBox txtBAStartIn;
    private System.Windows.Forms.TextBox txtBAArguments;
    private System.Windows.Forms.TextBox txtBAPath;
    private System.Windows.Forms.ColumnHeader hdrBAPath;
    private System.Windows.Forms.ColumnHeader hdrBAArguments;
    private System.Windows.Forms.ColumnHeader hdrBAStartIn;
    private System.Windows.Forms.Button btnBAEdit;
    private System.Windows.Forms.Button btnBARemove;
    private System.Windows.Forms.Button btnBAAdd;
    private System.Windows.Forms.Button btnBAFindPath;
    private System.Windows.Forms.CheckBox chkBAEnable;
    private System.Windows.Forms.Panel pnlBATest;
    private System.Windows.Forms.Button btnLogoff;
    private System.Windows.Forms.Button btnShutdown;
    private System.Windows.Forms.CheckBox chkNoSafeMode;
    private System.Windows.Forms.CheckBox chkNoDesktopIcons;
    private System.Windows.Forms.CheckBox chkNoTaskbar;
    private System.Windows.Forms.CheckBox chkNoAppInstall;
    private System.Windows.Forms.CheckBox chkNoAutoPlay;
    private System.Windows.Forms.RadioButton rbtnCircleDock;
    private System.Windows.Forms.RadioButton rbtnModernUI;
    private System.Windows.Forms.Label lblLicensedToInfo;
    private System.Windows.Forms.Label lblLicensedTo;
    private System.Windows.Forms.RadioButton rbtnWinStart;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabMachineLevel;
    private System.Windows.Forms.CheckBox chkNoLogoff;
    private System.Windows.Forms.TabPage tabLocalLevel;
    private System.Windows.Forms.Button btnSpecialKeys;
    /// <summary>
    /// Public, unlike most controls, so code outside this class can reach the Apply button.
    /// </summary>
    public System.Windows.Forms.Button btnApply;
    private System.Windows.Forms.CheckBox chkNoUSBDrives;
    private System.Windows.Forms.TabPage tabCrmLockdown;
    private System.Windows.Forms.TabControl tabCtrlCrmOptions;
    private System.Windows.Forms.TabPage tabCrmBrowse;
    private System.Windows.Forms.CheckBox chkCrmNoChromeLogin;
    private System.Windows.Forms.CheckBox chkCrmSafeBrowsing;
    private System.Windows.Forms.CheckBox chkCrmIncognito;
    private System.Windows.Forms.CheckBox chkCrmNoRightClick;
    private System.Windows.Forms.CheckBox chkCrmNoDownloads;
    private System.Windows.Forms.CheckBox chkCrmNoPrinting;
    private System.Windows.Forms.CheckBox chkCrmNoOpenDialog;
    private System.Windows.Forms.TabPage tabCrmLayout;
    private System.Windows.Forms.CheckBox chkCrmNoCustomize;
    private System.Windows.Forms.CheckBox chkCrmNoWebStore;
    private System.Windows.Forms.CheckBox chkCrmNoHomeButton;
    private System.Windows.Forms.CheckBox chkCrmNoBookmarkBar;
    private System.Windows.Forms.CheckBox chkCrmNoAutoFill;
    private System.Windows.Forms.CheckBox chkCrmNoFullscreen;
    private System.Windows.Forms.CheckBox chkCrmKeepMaximized;
    private System.Windows.Forms.CheckBox chkCrmKioskMode;
    private System.Windows.Forms.TabPage tabCrmAllowedSites;
    private System.Windows.Forms.NumericUpDown numCrmResetDelay;
    private System.Windows.Forms.Label lblCrmInactive;
    private System.Windows.Forms.Label lblCrmMin;
    private System.Windows.Forms.CheckBox chkCrmDeleteCache;
    private System.Windows.Forms.CheckBox chkCrmReturnHome;
    private System.Windows.Forms.CheckBox chkCrmRestartChrome;
    private System.Windows.Forms.TextBox txtCrmSiteURL;
    private System.Windows.Forms.Label lblCrmAllowedSites;
    private System.Windows.Forms.Label lblCrmSite;
    private System.Windows.Forms.CheckBox chkCrmEnableAllowedSites;
    private System.Windows.Forms.Button btnCrmEditSite;
    private System.Windows.Forms.Button btnCrmRemoveSite;
    private System.Windows.Forms.Button btnCrmAddSite;
    /// <summary>
    /// Public so other classes can read or fill the Chrome allowed-site list directly.
    /// </summary>
    public System.Windows.Forms.ListBox lstCrmAllowedSites;
    private System.Windows.Forms.CheckBox chkCrmNoEditBookmark;
    private System.Windows.Forms.CheckBox chkCrmNoExtensions;
    private System.Windows.Forms.TabPage tabCrmReset;
    private System.Windows.Forms.CheckBox chkCrmNoAddressBarSearch;
    private System.Windows.Forms.CheckBox chkCrmNoHistory;
    private System.Windows.Forms.CheckBox chkCrmIncognitoMode;
    private System.Windows.Forms.Label lblProcessName;
    private System.Windows.Forms.TextBox txtProcessName;
    private System.Windows.Forms.Button btnFindProcName;
    private System.Windows.Forms.Button btnClearProcName;
    private System.Windows.Forms.GroupBox grpTests;
    private System.Windows.Forms.Label lblParentClassNameUnderCursor;
    private System.Windows.Forms.Label lblParentClassName;
    private System.Windows.Forms.TabPage tabLogoffRestart;
    private System.Windows.Forms.Label lblMin;
    private System.Windows.Forms.CheckBox chkRestartInterval;
    private System.Windows.Forms.NumericUpDown numInactiveInterval;
    private System.Windows.Forms.CheckBox chkRestartTime;
    private System.Windows.Forms.DateTimePicker dtRestartSystemTime;
    private System.Windows.Forms.TabControl tabHelp;
    private System.Windows.Forms.TabPage tabAbout;
    private System.Windows.Forms.TabPage tabExpImp;
    private System.Windows.Forms.TabPage tabDeactivate;
    private System.Windows.Forms.TextBox txtDeactivateLabel;
    private System.Windows.Forms.LinkLabel lnkSupportForum;
    private System.Windows.Forms.TabPage tabRemoteManage;
    private System.Windows.Forms.Button btnRegisterSvc;
    private System.Windows.Forms.TextBox txtExpImp;
    private System.Windows.Forms.Button btnImpSettings;
    private System.Windows.Forms.Button btnExpSettings;
    private System.Windows.Forms.SaveFileDialog saveDialogExportSettings;
    private System.Windows.Forms.OpenFileDialog openDialogImportSettings;
    private System.Windows.Forms.CheckBox chkNoNewUSB;
    private System.Windows.Forms.CheckBox chkNoCtrlAltDel;
    private System.Windows.Forms.CheckBox chkLogOff;
    private System.Windows.Forms.GroupBox grpRestart;
    private System.Windows.Forms.GroupBox grpLogOff;
    private System.Windows.Forms.Label lblMinLogOff;
    private System.Windows.Forms.NumericUpDown numInactiveIntLogOff;
    private System.Windows.Forms.Button btnTest;
    private System.Windows.Forms.CheckBox chkNoActionCenter;
    public System.Windows.Forms.Label lblTopWndTitle;
    private System.Windows.Forms.Label lblTopWinTitle;
    private System.Windows.Forms.Label lblClassUnderCursor;
    private System.Windows.Forms.Label lblPrntClsNm;
    private System.Windows.Forms.CheckBox chkNoLibraries;
    private System.Windows.Forms.CheckBox chkNoNetworkUI;
    /// <summary>
    /// System.Windows.Forms timers raise Tick on the UI thread, so their handlers may touch
    /// controls directly, unlike the threading timers above.
    /// </summary>
    private System.Windows.Forms.Timer tmrCommandFetcher;
    private System.Windows.Forms.Timer tmrWindowClassFetcher;
    private System.Windows.Forms.CheckBox chkNoChromeUpdates;
    public System.Windows.Forms.Label lblTopWndHandle;
    private System.Windows.Forms.Label lblTopWinHandle;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.Label lblRmtMng;
    private System.Windows.Forms.TextBox txtRmtMngStatus;
    private System.Windows.Forms.CheckBox chkNoWinUpdates;
    private System.Windows.Forms.CheckBox chkNoNetworkShares;
    private System.Windows.Forms.CheckBox chkCrmAlwaysRestart;
    private System.Windows.Forms.CheckBox chkNoCrmZoom;
    /// <summary>
    /// Enabled by btnTry_Click once the allowed number of failed attempts is reached, at the same
    /// moment the password box and Try button are disabled.
    /// </summary>
    private System.Windows.Forms.Timer tmrDisablePassword;
    private System.Windows.Forms.CheckBox chkResetChrome;
    private System.Windows.Forms.CheckBox chkNoWin10Shell;
    private System.Windows.Forms.GroupBox grpDefaultBrowser;
    private System.Windows.Forms.Label lblBrowserVer;
    private System.Windows.Forms.CheckBox chkEdge;
    private System.Windows.Forms.CheckBox chkChrome;
    private System.Windows.Forms.TabPage tabEdgeLockdown;
    private System.Windows.Forms.TabControl tabEdgeLockdownTabs;
    private System.Windows.Forms.TabPage tabEdgeGeneral;
    private System.Windows.Forms.TabPage tabEdgeLayout;
    private System.Windows.Forms.TabPage tabEdgeReset;
    private System.Windows.Forms.TabPage tabEdgeAllowedSites;
    private System.Windows.Forms.CheckBox chkEdgeEnableAllowedSites;
    private System.Windows.Forms.Button btnEdgeEditSite;
    private System.Windows.Forms.Button btnEdgeRemoveSite;
    private System.Windows.Forms.Button btnEdgeAddSite;
    public System.Windows.Forms.ListBox lstEdgeAllowedSites;
    private System.Windows.Forms.Label lblEdgeAllowedSites;
    private System.Windows.Forms.TextBox txtEdgeSiteURL;
    private System.Windows.Forms.Label lblEdgeSite;
    private System.Windows.Forms.CheckBox chkEdgeNoOpenDialog;
    private System.Windows.Forms.CheckBox chkEdgeNoPrinting;
    private System.Windows.Forms.CheckBox chkEdgeNoDownloads;
    private System.Windows.Forms.CheckBox chkEdgeSafeBrowsing;
    private System.Windows.Forms.CheckBox chkEdgeNoAutoFill;
    private System.Windows.Forms.CheckBox chkEdgeNoEdgeLogin;
    private System.Windows.Forms.CheckBox chkEdgeNoExtensions;
    private System.Windows.Forms.CheckBox chkEdgeNoHistory;
    private System.Windows.Forms.CheckBox chkEdgeNoInPrivate;
    private System.Windows.Forms.CheckBox chkEdgeInPrivateMode;
    private System.Windows.Forms.CheckBox chkEdgeNoSearch;
    private System.Windows.Forms.CheckBox chkEdgeReset;
    private System.Windows.Forms.CheckBox chkEdgeKeepMaximized;
    private System.Windows.Forms.CheckBox chkEdgeNoFullscreen;
    private System.Windows.Forms.CheckBox chkEdgeKioskMode;
    private System.Windows.Forms.CheckBox chkNoEdgeZoom;
    private System.Windows.Forms.CheckBox chkEdgeNoHomeButton;
    private System.Windows.Forms.CheckBox chkEdgeNoEditBookmark;
    private System.Windows.Forms.CheckBox chkEdgeNoBookmarkBar;
    private System.Windows.Forms.CheckBox chkNoEditAddressBar;
    private System.Windows.Forms.CheckBox chkEdgeNoRightClick;
    private System.Windows.Forms.CheckBox chkKioskInteractiveMode;
    private System.Windows.Forms.CheckBox chkKioskPublicMode;
    private System.Windows.Forms.Button btnStartPages;
    private System.Windows.Forms.Button btnCrmStartupPages;
    private System.Windows.Forms.TabPage tabEdgeSwitches;
    private System.Windows.Forms.LinkLabel lnkSwitchesPage;
    private System.Windows.Forms.Label lblSwitchesHelp;
    private System.Windows.Forms.TextBox txtEdgeSwitches;
    private System.Windows.Forms.TabPage tabChromeSwitches;
    private System.Windows.Forms.TextBox txtChromeSwitches;
    private System.Windows.Forms.LinkLabel lnkChrSwitchesPage;
    private System.Windows.Forms.Label lblCrmSwitchesHelp;
    private System.Windows.Forms.CheckBox chkEdgeAlwaysRestart;
    private System.Windows.Forms.CheckBox chkEdgeReturnHome;
    private System.Windows.Forms.CheckBox chkEdgeRestartEdge;
    private System.Windows.Forms.NumericUpDown numEdgeResetDelay;
    private System.Windows.Forms.Label lblEdgeMin;
    private System.Windows.Forms.Label lblEdgeInactive;
    #endregion

    public wndMainWindow() {
      // Must come first: it creates the controls declared above, and touching any of them earlier
      // would hit null fields.
      InitializeComponent();

      //tooltips
      ToolTip _toolTip = new ToolTip();
      // Delays are in milliseconds: a tip stays 5 s, appears after 1 s, and switches between
      // controls after 0.5 s. ShowAlways shows tips even when the form is not active.
      _toolTip.AutoPopDelay = 5000;
      _toolTip.InitialDelay = 1000;
      _toolTip.ReshowDelay = 500;
      _toolTip.ShowAlways = true;

      // EventLog kb89no3
      if (!EventLog.SourceExists("Secure Lockdown")) General.CreateEventLogSource("Application", "Secure Lockdown");
    }

    #region "System Print Key Processor"
    private const int APP_LAUNCH_TYPE_CIRCLE_DOCK = 0;
    private const int APP_LAUNCH_TYPE_MODERN_UI = 1;
    private const int APP_LAUNCH_TYPE_WIN7_START = 2;
    private const int APP_LAUNCH_TYPE_WIN10_START = 3;

    /// <summary>
    /// SetWindowPos flags. OR-ing them gives 0x0003, so a z-order change such as making a window
    /// topmost keeps its current size and position.
    /// </summary>
    private const uint SWP_NOSIZE = 0x0001;
    private const uint SWP_NOMOVE = 0x0002;
    private const uint TOPMOST_FLAGS = SWP_NOMOVE | SWP_NOSIZE;

    /// <summary>
    /// SetWinEventHook values. Out-of-context delivery calls the callback in this process instead
    /// of injecting it, and event 3 fires whenever the foreground window changes.
    /// </summary>
    private const uint WINEVENT_OUTOFCONTEXT = 0;
    private const uint EVENT_SYSTEM_FOREGROUND = 3;

    private IntPtr winHook;
    /// <summary>
    /// The callback delegate is held in a field so it stays reachable. A delegate handed to native
    /// code only through a local could be garbage-collected while the hook still calls it.
    /// </summary>
    private GlobalHook.GlobalHookNativeMethods.WinEventProc listener;

    /// <summary>
    /// When checkForChanges reports true, the current control values are saved. Otherwise
    /// restoreSettings reloads them. disableForm then returns the window to its locked view, and
    /// Hide keeps the form object alive, unlike Close.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e) {
      if (checkForChanges()) saveSettings(); else restoreSettings();
      disableForm();
      this.Hide();
    }

    #endregion

    #region "Try and Apply"
    /// <summary>
    /// Unlocks the settings on a valid password. On an invalid one, it shows an error and, if a
    /// lockout time is configured, counts the attempt toward disabling input.
    /// </summary>
    private void btnTry_Click(object sender, EventArgs e) {
      if (funcs.ValidatePassword(txtPassword.Text)) {
        enableForm();
      } else {
        MessageBox.Show("The password entered is not valid.", "Secure Lockdown", MessageBoxButtons.OK, MessageBoxIcon.Error);
        txtPassword.Focus();

        // Failed attempts count only when a lockout duration is configured. With 0 minutes, any
        // number of wrong passwords is allowed.
        if (_passwordDisableMinutes > 0) {
          _passwordAttempts = _passwordAttempts + 1;

          // Equality, not >=, so this fires exactly when the count reaches the allowance.
          if (_passwordAttempts == _passwordAttemptAllowances) {
            tmrDisablePassword.Enabled = true;
            txtPassword.Enabled = false;
            btnTry.Enabled = false;
          }
        }
      }
    }

    /// <summary>
    /// Applies the checkbox state. Every check and prompt compares the requested state with
    /// isRunning, which is taken once at the start, and the enable or disable call happens only
    /// after all prompts pass.
    /// </summary>
    private void btnApply_Click(object sender, EventArgs e) {
      // Snapshot of the current lockdown state. Checked plus not running means enable, unchecked
      // plus running means disable, and the two matching cases make no change.
      bool isRunning = SecureLockdownUtils.IsEnabled();

      // kb65fr73 - fix for SL app remaining on top using setting
      TopMost = false;

      // GetSelectedBrowser returning 0 stops only a fresh enable. Nothing is saved on this path.
      if (chkSecureLockdown.Checked && GetSelectedBrowser() == 0 && !isRunning) {
        DialogResult result = MessageBox.Show("In order to proceed, you must first choose a browser to lock down.", "Secure Lockdown", MessageBoxButtons.OK, MessageBoxIcon.Information);
      } else {
        // kb24gr0753 - Check if using UAC then prompt to turn UAC off first.
        if (chkSecureLockdown.Checked && General.IsUACEnabled() && !isRunning) {
          // Answering No returns before saveSettings, so nothing from this Apply is persisted.
          DialogResult resultUAC = MessageBox.Show("Windows User Account Control (UAC) is enabled.\nIt is recommended that it be disabled before enabling Secure Lockdown. Do you want to continue without disabling UAC?", "Secure Lockdown", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
          if (resultUAC == DialogResult.No) return;
        }

        // kb53si50 - check if there is a physical keyboard installed. therefore, the Virtual Keyboard will be the used and the 
        //  needed keys for SL to function correctly will be offered via the Virtual Keyboard... alt-shift-S
        if (chkSecureLockdown.Checked && !isRunning && !funcs.IsPhysicalKeyboard()) {
          // The message depends on OS version. With _OSVer at 8 or higher, the text describes the
          // virtual keyboard's compatibility mode; below 8 it warns that the key sequence may be
          // unavailable.
          string additionalMsg;

          if (General._OSVer >= 8)
            additionalMsg = "By default, the Windows virtual keyboard does not have the needed keys for the 'Alt+Shift+S' key sequence, thus the 'Comatibility Mode' option has been enabled on the virtual keyboard. This will allow Secure Lockdown to be disabled using the default virtual keyboard.\n\nDo you want to proceed?";
          else
            additionalMsg = "In order to disable Secure Lockdown, the 'Alt-Shift-S' key sequence is required. Be aware that some virtual keyboards do not have these needed keys. If you continue, you may not be able to disable Secure Lockdown.\n\nDo you still want to proceed?";

          // Yes continues toward saving and enabling. No returns before anything is saved.
          DialogResult result = MessageBox.Show("It has been detected that no physical keyboard is attached to this device. If this is not the case, ignore this message (press 'Yes').\n\n" + additionalMsg, "Secure Lockdown", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
           
          if (result == DialogResult.No) return;
        }
    
        // kb76en22
        saveSettings();

        try { // kb48th22 - added try and catch exceptions

          // Only the two state-changing combinations do anything. Checked while already running,
          // or unchecked while not running, falls through with settings saved and no further
          // action.
          if (chkSecureLockdown.Checked) {
            if (!isRunning) {
              #region "High Risk Warnings"
              // kb04fr72 - NoCtrlAltDel check for risk
              // kb99ln58 - #2765, TFS#1515: تحذير في حال تفعيل "No ctrl+alt+del" - CAUTION: The System Lockdown > Machine Level > 'No Ctrl+Alt+Del' option is enabled.
              if (General._OSVer < 8d && chkNoCtrlAltDel.Checked && !funcs.IsAutoLogin() && funcs.IsComputerInDomain()) {
                DialogResult result = MessageBox.Show("CAUTION: The System Lockdown > Machine Level > 'No Ctrl+Alt+Del' option is enabled.\n\nUsers will not be able to access the Ctrl+Alt+Del screen where they can switch users, log in and off, or shut down the system. In addition, if on a domain network, users will not be able to press the Ctrl+Alt+Del key sequence to log into Windows.\n\nIt is recommended that systems under these conditions use the Windows Auto Login capability and should be set up before enabling the Secure Lockdown 'No Ctrl+Alt+Del' option.\n\nDo you want to continue?", "Secure Lockdown", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No) return;
              }

              // kb56us57 - Prevent Fast User Switching check for risk)
              if (SecureLockdownUtils.IsRunning(2) && funcs.IsNoFastUserSwitching()) {
                // This box offers only OK, so the result is always OK and this branch always
                // cancels the enable.
                DialogResult result = MessageBox.Show("Secure Lockdown is running under a different user account.\n\nPlease be sure \"No User Switching\" found under the System Lockdown > Machine Level tab is disabled before proceeding. This is required so that you can switch between user accounts while Secure Lockdown is enabled under both accounts. You will be able to switch between accounts by pressing Ctrl-Alt-Delete and selecting the \"Switch User\" option.", "Secure Lockdown", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (result == DialogResult.OK) return;
              }

              // kb12do21 - Disable Secure Lockdown hotkey main check for risk
              //**disable sl hotkey risk (single) kb75or91
              if (funcs.IsDisableSLHotkey() && !funcs.IsSLAgentEnabled()) {
                DialogResult result = MessageBox.Show("You have opted to disable the Secure Lockdown hotkey which invokes the utility so that it may be disabled. In addition, the Alnenix Remote Management Services are not configured and active on this system which would allow you to disable Secure Lockdown remotely.\n\nNote that the only way to disable Secure Lockdown once enabled will be to use a separate Windows administrator account on this system in combination with a special Windows Registry entry (see Administrator Guide).\n\nDo you want to continue?", "Secure Lockdown", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No) return;
              }
              #endregion

              // Final confirmation before lockdown is turned on. Every earlier high-risk prompt
              // must already have been answered Yes.
              DialogResult resultEnable = MessageBox.Show("Are you sure you want to enable Secure Lockdown?\n\nPlease be sure you have your password before enabling Secure Lockdown. Also be sure that antivirus software is disable as this could prevent proper operation of Secure Lockdown when it is enabled.", "Secure Lockdown", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
              if (resultEnable == DialogResult.No) return;
              funcs.EnableSecureLockdown();
            }
          } else { // Disable Secure Lockdown
            if (isRunning) {  
              // Disabling happens only while lockdown is active. Answering No keeps it running,
              // with the settings already saved.
              DialogResult okCancel = MessageBox.Show("Are you sure you want to disable Secure Lockdown?", "Secure Lockdown", MessageBoxButtons.YesNo);
              if (okCancel == DialogResult.No) return;
              funcs.DisableSecureLockdown();
            }
          }          
        } catch (Exception appErr) {
          // Logs under the source registered in the constructor, then shows the message and closes
          // the window, so a failed enable or disable ends the settings session.
          EventLog eventLog = new EventLog("Application");
          eventLog.Source = "Secure Lockdown";
          eventLog.WriteEntry("Application error. Unable to apply Lockdown setttings:\n\n" + appErr.Message, EventLogEntryType.Error);

          MessageBox.Show("Application error. Unable to apply Lockdown setttings.\n" + appErr.Message, "Secure Lockdown");
          this.Close();
        }
      }
    }
    #endregion

    #region "Tab Enable and Disable Functions"
    /// <summary>
    /// Moves Background Apps and then About to the end of the strip. It adds no other page.
    /// </summary>
    private void enableIELockdownTab() {
      tabCtrlMain.TabPages.Remove(tabBackgroundApps);
      tabCtrlMain.TabPages.Remove(tabMainAbout);
      tabCtrlMain.TabPages.Add(tabBackgroundApps);
      tabCtrlMain.TabPages.Add(tabMainAbout);
    }

    /// <summary>
    /// Does the same as enableIELockdownTab: Background Apps and About are moved to the end and no
    /// other page is touched.
    /// </summary>
    private void disableIELockdownTab() {
      tabCtrlMain.TabPages.Remove(tabBackgroundApps);
      tabCtrlMain.TabPages.Remove(tabMainAbout);
      tabCtrlMain.TabPages.Add(tabBackgroundApps);
      tabCtrlMain.TabPages.Add(tabMainAbout);
    }

    private void enableCrmLockdownTab() {
      // Removing the Chrome page first means a repeated call does not add it twice. The re-adds
      // give the order Chrome, Background Apps, About at the end of the strip.
      tabCtrlMain.TabPages.Remove(tabCrmLockdown);
      tabCtrlMain.TabPages.Remove(tabBackgroundApps);
      tabCtrlMain.TabPages.Remove(tabMainAbout);
      tabCtrlMain.TabPages.Add(tabCrmLockdown);
      tabCtrlMain.TabPages.Add(tabBackgroundApps);
      tabCtrlMain.TabPages.Add(tabMainAbout);
    }

    /// <summary>
    /// Takes the Chrome page out and re-adds only Background Apps and About, so they stay last.
    /// </summary>
    private void disableCrmLockdownTab() {
      tabCtrlMain.TabPages.Remove(tabCrmLockdown);
      tabCtrlMain.TabPages.Remove(tabBackgroundApps);
      tabCtrlMain.TabPages.Remove(tabMainAbout);
      tabCtrlMain.TabPages.Add(tabBackgroundApps);
      tabCtrlMain.TabPages.Add(tabMainAbout);
    }

    private void enableEdgeLockdownTab() {
      // Same pattern as the Chrome version. The order becomes Edge, Background Apps, About at the
      // end of the strip.
      tabCtrlMain.TabPages.Remove(tabEdgeLockdown);
      tabCtrlMain.TabPages.Remove(tabBackgroundApps);
      tabCtrlMain.TabPages.Remove(tabMainAbout);
      tabCtrlMain.TabPages.Add(tabEdgeLockdown);
      tabCtrlMain.TabPages.Add(tabBackgroundApps);
      tabCtrlMain.TabPages.Add(tabMainAbout);
    }

    /// <summary>
    /// Takes the Edge page out and re-appends Background Apps and About so they stay last.
    /// </summary>
    private void disableEdgeLockdownTab() {
      tabCtrlMain.TabPages.Remove(tabEdgeLockdown);
      tabCtrlMain.TabPages.Remove(tabBackgroundApps);
      tabCtrlMain.TabPages.Remove(tabMainAbout);
      tabCtrlMain.TabPages.Add(tabBackgroundApps);
      tabCtrlMain.TabPages.Add(tabMainAbout);
    }

    // kb70iv22
    private void enableForm() {
      // Snapshot of the real lockdown state. It drives the checkbox and which tabs are shown.
      bool isRunning = SecureLockdownUtils.IsEnabled();

      if (isRunning) {
        chkSecureLockdown.Checked = true;

        // Log off and Shut Down are offered only while lockdown is running and the log-off and
        // shutdown block reports false.
        if (!funcs.IsNoLoggoffShutdown()) {
          btnShutdown.Visible = true;
          btnLogoff.Visible = true;
        }
      } else {
        chkSecureLockdown.Checked = false;

        // kb70iv2221 - The enable and disable of help tabs moved from Form_Load
        enableHelpTabs();
      }

      chkSecureLockdown.Enabled = true;

      // Clears every content page so they can be re-added in a fixed order. While lockdown runs,
      // only About comes back, so the settings cannot be edited.
      tabCtrlMain.TabPages.Remove(tabMasterApp);
      tabCtrlMain.TabPages.Remove(tabSysLockdown);
      tabCtrlMain.TabPages.Remove(tabCrmLockdown);
      tabCtrlMain.TabPages.Remove(tabEdgeLockdown);
      tabCtrlMain.TabPages.Remove(tabBackgroundApps);
      tabCtrlMain.TabPages.Remove(tabMainAbout);

      if (!isRunning) {
        // kb04sr01 - Going to the Settings tab should be based on the Playbox flag: IsAlnenixPlaybox
        if (!_IsAlnenixPlayBox) tabCtrlMain.TabPages.Add(tabSysLockdown);

        // Browser tabs follow the browser checkboxes. For example, with Chrome and Edge both
        // checked, the order is System Lockdown, Chrome, Edge, Background Apps, About.
        if (chkChrome.Checked)
          tabCtrlMain.TabPages.Add(tabCrmLockdown);

        if (chkEdge.Checked)
          tabCtrlMain.TabPages.Add(tabEdgeLockdown);

        btnSetPassword.Visible = true;

        tabCtrlMain.TabPages.Add(tabBackgroundApps);
      }

      // About is added in both states and goes last. removeBranding below may take it out again.
      tabCtrlMain.TabPages.Add(tabMainAbout);

      setNoSystemKeysTextColor();

      // Branding is stripped only while lockdown is running. In the unlocked view, About stays.
      if (isRunning && funcs.IsRemoveBranding()) removeBranding();
    }

    /// <summary>
    /// Returns the window to its pre-password view. It hides the content tabs and help extras,
    /// clears the typed password, and hides the buttons that appear only after unlocking.
    /// tabMainAbout is not removed here.
    /// </summary>
    private void disableForm() {
      tabCtrlMain.TabPages.Remove(tabMasterApp);
      tabCtrlMain.TabPages.Remove(tabSysLockdown);
      tabCtrlMain.TabPages.Remove(tabCrmLockdown);
      tabCtrlMain.TabPages.Remove(tabEdgeLockdown);
      tabCtrlMain.TabPages.Remove(tabBackgroundApps);

      lnkSupportForum.Visible = false;
      tabHelp.TabPages.Remove(tabExpImp);
      tabHelp.TabPages.Remove(tabDeactivate);
      tabHelp.TabPages.Remove(tabRemoteManage);

      chkSecureLockdown.Enabled = false;
      IsChanged = false;
      txtPassword.Text = "";

      btnSetPassword.Visible = false;

      // The checkbox is reset to the actual lockdown state, discarding whatever the user left it
      // at.
      if (SecureLockdownUtils.IsEnabled()) {
        chkSecureLockdown.Checked = true;

        btnShutdown.Visible = false;
        btnLogoff.Visible = false;
      } else chkSecureLockdown.Checked = false;
    }

    /// <summary>
    /// Appends the Export/Import, Deactivate and Remote Management pages after any existing help
    /// pages, and shows the support link. disableForm reverses all four.
    /// </summary>
    private void enableHelpTabs() {
      lnkSupportForum.Visible = true;

      tabHelp.TabPages.Add(tabExpImp);
      tabHelp.TabPages.Add(tabDeactivate);
      tabHelp.TabPages.Add(tabRemoteManage);
    }

    /// <summary>
    /// Hides the About page and sets the window caption to a single period.
    /// </summary>
    private void removeBranding() {
      tabCtrlMain.TabPages.Remove(tabMainAbout);
      this.Text = ".";
    }

    #endregion
  }
}
