/*
 * Reads the program's per-user and machine-wide registry settings, checks the entered password,
 * and turns the lockdown on and off. Building a Functions reads a snapshot of several switches
 * into fields and looks up the license registration; most getters instead reopen the settings key
 * on every call, so they see later changes. EnableSecureLockdown writes the Windows policies
 * chosen from _lockdownPolicies and records each one under LockdownPolicies. It then starts the
 * master-application timer and the inactivity timers, whose callbacks share _masterProcess,
 * _masterStarted and the _last* timestamps. DisableSecureLockdown stops those timers and removes
 * only what that record lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Reflection;
using System.Drawing;
using Alnenix.Licensing.Client;
using System.DirectoryServices.AccountManagement;
using System.Management;
using System.Text;
using System.Security.Cryptography;
using Microsoft.Win32;
using MouseKeyboardMonitor;
using Alnenix.SecureLockdown.Utilities;
using static Alnenix.SecureLockdown.Utilities.AlnenixWin32;


namespace SecureLockdown
{
    partial class Functions
    {

        /// <summary>
        /// Loaded in the constructor, after every field initializer below has already run;
        /// GetRegOrgName reads the organization from it.
        /// </summary>
        Registration _LicenseReg;
        /// <summary>
        /// Static so that the static switch readers and the field initializers can use it; every
        /// settings path in both hives ends in this name, and IsIELockdownEnabled treats one exact
        /// value of it as always on.
        /// </summary>
        internal static string _AppName = "SecureLockdown_v2";
        string _fWRuleName = "IntSecureLockdownPortRestriction";
        ChromeFuncs cf = new ChromeFuncs();
        EdgeFuncs ef = new EdgeFuncs();
        /// <summary>
        /// These initializers run once per instance, in declaration order and before the
        /// constructor body, and each reads its switch from the registry; the fields keep that
        /// snapshot, while the public Is... methods reopen the key on every call.
        /// </summary>
        bool _isNoWin8StartButton = isNoWin8StartButton();
        bool _isNoWin8CharmsBar = isNoWin8CharmsBar();
        bool _isNoWin8DragClose = isNoWin8DragClose();
        bool _isActionCenter = isActionCenter();
        bool _isExplorerCommandBarEnabled = isExplorerCommandBarEnabled();
        bool _isChromeBrowserResetClose = ChromeFuncs.IsChromeBrowserResetClose();
        bool _isChromeDeleteCache = ChromeFuncs.IsChromeDeleteCache();
        bool _isChromeAlwaysRestart = General.GetRegVal<bool>($"Software\\Alnenix\\{_AppName}\\ChromeLockdownOpts", "AlwaysRestart");
        bool _isChromeRestart = General.GetRegVal<bool>($"Software\\Alnenix\\{_AppName}\\ChromeLockdownOpts", "RestartChrome");
        bool _isEdgeAlwaysRestart = General.GetRegVal<bool>($"Software\\Alnenix\\{_AppName}\\EdgeLockdownOpts", "AlwaysRestart");
        bool _isEdgeRestart = General.GetRegVal<bool>($"Software\\Alnenix\\{_AppName}\\EdgeLockdownOpts", "RestartEdge");
        bool _isIEBrowserResetClose = isIEBrowserResetClose();
        bool _isLogOff = isLogOff();
        bool _isRestartInterval = isRestartInterval();
        bool _isRestartTime = isRestartTime();
        bool _isNoDesktop = IsNoDesktopStatic();
        /// <summary>
        /// The only switch in this group not read from the registry; it starts false.
        /// </summary>
        bool _isDormenixUsesRunOnce = false;
        bool _IsAlnenixPlayBox = SecureLockdownUtils.IsAlnenixPlayBox();
        bool _isNoNetworkShares = General.GetRegVal<bool>($"Software\\Alnenix\\{_AppName}", "NoNetworkShares");
        /// <summary>
        /// The value name read is "_isNoWin10Shell" exactly as written, underscore included, so
        /// whatever writes this switch must use that name.
        /// </summary>
        bool _isNoWin10Shell = General.GetRegVal<bool>($"Software\\Alnenix\\{_AppName}", "_isNoWin10Shell");
        bool _isNetworkAndSharingAllowed = isNetworkAndSharingAllowed();
        /// <summary>
        /// Folder of the running assembly rather than the process's current directory, so it stays
        /// the same whatever working directory the program was started in.
        /// </summary>
        string _SLExecutePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        private const int SW_RESTORE = 9;

        private const int MAX_PATH = 260;

        private const int CSIDL_COMMON_DESKTOPDIRECTORY = 25;

        [DllImport("user32.dll")]
        private static extern int SetWindowPos(IntPtr hwnd, int hWndInsertAfter, int x, int y, int cx, int cy, int wFlags);

        /// <summary>
        /// Static, so all Functions instances share it; EnableSecureLockdown disposes any existing
        /// timer before replacing it, and DisableSecureLockdown disposes it and sets it to null.
        /// </summary>
        public static System.Threading.Timer _tmrMasterProcessKeepRunning;
        /// <summary>
        /// Created by EnableSecureLockdown and disposed together with the browser reset timers and
        /// serviceTimerSysIdleTime by stopInactivityTimers.
        /// </summary>
        System.Threading.Timer _tmrRestartTime, _tmrSystemInactiveRestartInterval;
        /// <summary>
        /// Read once at construction and compared with the APP_LAUNCH_TYPE constants; IsModernUI
        /// rereads the same registry value instead of using this snapshot.
        /// </summary>
        int _appLaunchType = GetAppLauncherType();
        const int APP_LAUNCH_TYPE_CIRCLE_DOCK = 0, APP_LAUNCH_TYPE_MODERN_UI = 1, APP_LAUNCH_TYPE_WIN7_START = 2, APP_LAUNCH_TYPE_WIN10_START = 3;
        System.Threading.Timer _tmrCrmReset, _tmrEdgeReset;
        System.Threading.Timer tmrBrowserRemoveItems;
        System.Threading.Timer serviceTimerSysIdleTime;
        /// <summary>
        /// Resolved once when the instance is built, through getWindowClassTitle; this field does
        /// not follow later changes to the configuration.
        /// </summary>
        string _WIN_10_ACTION_CENTER_TITLE = getWindowClassTitle("Localization_Win10ActionCenterTitle", "Action center");

        const uint WM_CLOSE = 0x0010;

        [DllImport("user32.dll")]
        static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

        [DllImport("shfolder.dll", CharSet = CharSet.Auto)]
        private static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwFlags, StringBuilder lpszPath);

        [DllImport("user32.dll")]
        static extern IntPtr WindowFromPoint(Point lpPoint);

        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        static extern IntPtr GetAncestor(IntPtr hWnd, int flags);

        [DllImport("user32.dll")]
        static extern bool GetCursorPos(out Point lpPoint);

        [DllImport("USER32.DLL")]
        static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);

        [DllImport("user32.dll", SetLastError = true)]
        static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        /// <summary>
        /// Called by IsPhysicalKeyboard, first with a null array to learn the device count and then
        /// with an array of that size.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern int GetRawInputDeviceList([In, Out]RAWINPUTDEVICELIST[] InputdeviceList, [In, Out]ref uint puiNumDevices, [In]uint cbSize);


        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// By the time this body runs, the field initializers have already read their registry
        /// switches; the license registration is looked up under the same _AppName used for every
        /// settings path.
        /// </summary>
        public Functions()
        {
            _LicenseReg = RegistrationManager.GetCurrentRegistration(_AppName);
        }

        public string GetRegOrgName()
        {
            string _OrgName = _LicenseReg.OrganizationName;
            return _OrgName;
        }


        /// <summary>
        /// Tries an exact, case-sensitive comparison with the stored value first and only then
        /// hands both strings to General.VerifyHashSHA1Password; either success returns true. When
        /// no password is stored, getSLPassword returns an empty string, so an empty entry matches
        /// in the first step.
        /// </summary>
        public bool ValidatePassword(string strPassword)
        {
            string _strPasswordSL = getSLPassword();

            if (strPassword == _strPasswordSL)
                return true;
            else
            {
                bool _bSet = false;

                if (General.VerifyHashSHA1Password(strPassword, _strPasswordSL))
                    _bSet = true;

                return _bSet;
            }
        }

        /// <summary>
        /// Gives an empty string when the key or the Password value is missing. The value must be a
        /// string, because the cast throws otherwise; if General.DecryptDESValue throws, the empty
        /// catch keeps the text as it was read, and that text is returned.
        /// </summary>
        string getSLPassword()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return string.Empty;
            else if (rk.GetValue("Password") == null)
            {
                rk.Close();
                return string.Empty;
            }
            else
            {
                string val = (string)rk.GetValue("Password");

                try
                {
                    val = General.DecryptDESValue(val);
                }
                catch
                {
                }

                rk.Close();
                return val;
            }
        }

        /// <summary>
        /// Unlike getSLPassword, decryption here is not wrapped in a try, so a value that
        /// General.DecryptDESValue rejects raises its exception to the caller; a missing key or
        /// value still gives an empty string.
        /// </summary>
        public string GetWinPassword()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return string.Empty;
            else if (rk.GetValue("WinPassword") == null)
            {
                rk.Close();
                return string.Empty;
            }
            else
            {
                string val = General.DecryptDESValue((string)rk.GetValue("WinPassword"));
                rk.Close();
                return val;
            }
        }

        /// <summary>
        /// Reads a Windows Media Center setting, not the program's own key; any stored type comes
        /// back through ToString, and a missing key or value gives an empty string.
        /// </summary>
        string getFavPicFolderPath()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Media Center\\Settings\\Photos");

            if (rk == null)
                return string.Empty;
            else
            {
                object _FavPicPath = rk.GetValue("FavPicFolderPath");
                rk.Close();

                if (_FavPicPath == null)
                    return string.Empty;
                else
                    return _FavPicPath.ToString();
            }
        }

        /// <summary>
        /// Only the first monitored folder value, Folder0, is read; a missing key or value gives an
        /// empty string.
        /// </summary>
        string getMonitoredMoviePath()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Media Center\\MediaFolders\\Movie");

            if (rk == null)
                return string.Empty;
            else
            {
                object _Path = rk.GetValue("Folder0");
                rk.Close();

                if (_Path == null)
                    return string.Empty;
                else
                    return _Path.ToString();
            }
        }

        /// <summary>
        /// Called by runMasterApplication on every timer tick, so turning Keep Running off takes
        /// effect without a new enable. Only a DWORD 1 counts; a missing key or value gives false,
        /// and a value of another type makes the unboxing cast throw InvalidCastException.
        /// </summary>
        bool isKeepRunning()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("MasterAppKeepRunning") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("MasterAppKeepRunning");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Checked by runMasterApplication on each tick while the master process runs, so the
        /// window is maximised again every interval, not just once.
        /// </summary>
        public bool IsKeepMaximized()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("MasterAppKeepMaximized") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("MasterAppKeepMaximized");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Seconds between master-application checks; EnableSecureLockdown multiplies the result by
        /// 1000. A missing, zero or negative value falls back to
        /// wndMainWindow._KeepRunningStartInterval, while a stored 15 gives 15, which becomes a
        /// 15000 ms period.
        /// </summary>
        public int GetKeepRunningStartInterval()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return wndMainWindow._KeepRunningStartInterval;
            else
            {

                bool _bGetVal = rk.GetValue("KeepRunningStartInterval") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("KeepRunningStartInterval");

                rk.Close();

                if (_iVal > 0)
                    return _iVal;
                else
                    return wndMainWindow._KeepRunningStartInterval;
            }
        }

        /// <summary>
        /// A missing key, missing value, zero or negative value all give 0; a positive value is
        /// returned unchanged.
        /// </summary>
        public int GetMasterProcessExitDelay()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return 0;
            else
            {

                bool _bGetVal = rk.GetValue("MasterProcessExitDelay") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("MasterProcessExitDelay");

                rk.Close();

                if (_iVal > 0)
                    return _iVal;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Reads the value named NoStartUpDelay. EnableSecureLockdown multiplies the result by 1000
        /// to get the delay before the first master-application check, so a stored 5 means 5000 ms
        /// and 0 means at once.
        /// </summary>
        public int GetMasterProcessStartupDelay()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return 0;
            else
            {

                bool _bGetVal = rk.GetValue("NoStartUpDelay") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("NoStartUpDelay");

                rk.Close();

                if (_iVal > 0)
                    return _iVal;
                else
                    return 0;
            }
        }

        public bool IsRunOnStartup()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("MasterAppRunOnStartup") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("MasterAppRunOnStartup");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// A missing key or value gives an empty string, which EnableSecureLockdown reads as no
        /// saved master application and then falls back to a browser.
        /// </summary>
        public string GetMasterAppPath()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return string.Empty;
            else
            {

                bool _bGetVal = rk.GetValue("MasterAppPath") != null;
                string _sGetVal = string.Empty;

                if (_bGetVal)
                    _sGetVal = (string)rk.GetValue("MasterAppPath");

                rk.Close();
                return _sGetVal;
            }
        }

        /// <summary>
        /// While wndMainWindow.IsSupportActive is true, saved arguments are not read and an empty
        /// string is returned. Otherwise a missing key or value gives null rather than an empty
        /// string, and StartProgram turns null arguments into an empty string.
        /// </summary>
        public string GetMasterAppArguments()
        {
            if (!wndMainWindow.IsSupportActive)
            {
                var _RegKey = Registry.CurrentUser;

                _RegKey = _RegKey.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

                var _MasterAppArguments = (string)_RegKey?.GetValue("MasterAppArguments");
                _RegKey?.Close();

                return _MasterAppArguments;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Follows the same rules as GetMasterAppArguments; a null or empty result makes
        /// StartProgram run the program in its own folder.
        /// </summary>
        public string GetMasterWorkingDir()
        {
            if (!wndMainWindow.IsSupportActive)
            {
                var _RegKey = Registry.CurrentUser;

                _RegKey = _RegKey.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

                var _MasterWorkingDir = (string)_RegKey?.GetValue("MasterWorkingDir");
                _RegKey?.Close();

                return _MasterWorkingDir;
            }
            else
            {
                return "";
            }
        }

        public string GetMasterProcName()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return string.Empty;
            else
            {

                bool _bGetVal = rk.GetValue("MasterProcName") != null;
                string _sGetVal = string.Empty;

                if (_bGetVal)
                    _sGetVal = (string)rk.GetValue("MasterProcName");

                rk.Close();
                return _sGetVal;
            }
        }

        /// <summary>
        /// Takes the presence of MasterAppRunOnStartup, whatever it holds, as the sign that
        /// settings were ever saved, so a stored 0 still gives true.
        /// </summary>
        public bool DoSecureLockdownSettingsExist()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("MasterAppRunOnStartup") != null;

                rk.Close();
                return _bGetVal;
            }
        }

        /// <summary>
        /// Returns a boolean value that describes whether or not Key Mapping has been
        /// disabled.
        /// </summary>
        /// <returns>boolean value</returns>
        public bool isKeyMappingDisabled()
        {

            // A missing key or value raises a NullReferenceException, which the catch turns into
            // false. Comparing ToString() with "1" lets a DWORD 1 and a string "1" both count,
            // unlike the readers that unbox to int.
            try
            {
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);
                object rValue = rKey.GetValue("DisableKeyMapping");
                rKey.Close();

                if (rValue.ToString() == "1")
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        bool isControlPanelEnabled()
        {

            try
            {
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);
                object rValue = rKey.GetValue("EnableControlPanel");
                rKey.Close();

                if (rValue.ToString() == "1")
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true only when DisableLockWorkstation holds 1, as a DWORD or a string; any
        /// failure, including a missing key, gives false.
        /// </summary>
        bool isLockWorkstationEnabled()
        {

            try
            {
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);
                object rValue = rKey.GetValue("DisableLockWorkstation");
                rKey.Close();

                if (rValue.ToString() == "1")
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        bool isAllowLogOffEnabled()
        {

            try
            {
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);
                object rValue = rKey.GetValue("AllowLogOff");
                rKey.Close();

                if (rValue.ToString() == "1")
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// EnableSecureLockdown reads the same EnableTaskManager value to decide on the
        /// DisableTaskMgr policy, which it writes whenever this option is not 1.
        /// </summary>
        bool isTaskManagerEnabled()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableTaskManager") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableTaskManager");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        bool isMultitaskSnapEnabled()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableMultiTaskSnap") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableMultiTaskSnap");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        bool isOneDriveEnabled()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableOneDrive") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableOneDrive");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        bool isManagementConsoleEnabled()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableManagementConsole") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableManagementConsole");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        bool isCommandPromptEnabled()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableCommandPrompt") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableCommandPrompt");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        bool isChangePasswordEnabled()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableChangePassword") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableChangePassword");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        bool isRegEditEnabled()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableRegEdit") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableRegEdit");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }




        /// <summary>
        /// Static because the _isExplorerCommandBarEnabled field initializer calls it, and a C#
        /// field initializer can call only static members.
        /// </summary>
        static bool isExplorerCommandBarEnabled()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableExplorerCommandBar") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableExplorerCommandBar");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        bool isExplorerRibbonEnabled()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableExplorerRibbon") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableExplorerRibbon");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        ///Returns a boolean value that describes if functionality to completely vanish
        ///the desktop has been enabled.
        /// </summary>
        /// <returns>boolean value</returns>
        public bool IsNoDesktop()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("NoDesktop") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("NoDesktop");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        ///Static method Returns a boolean value that describes if functionality to
        ///completely vanish the desktop has been enabled.
        /// </summary>
        /// <returns>boolean value</returns>
        public static bool IsNoDesktopStatic()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("NoDesktop") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("NoDesktop");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Reads from the IELockdownOpts subkey; a missing subkey or value ends in the catch and
        /// gives false.
        /// </summary>
        bool isKioskMode()
        {

            try
            {
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName + "\\IELockdownOpts", false);
                object rValue = rKey.GetValue("RunInKioskMode");
                rKey.Close();

                if (rValue.ToString() == "1")
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        ///Returns a boolean value that describes if functionality to monitor when
        ///Chrome is at a given URL has been enabled.
        /// </summary>
        /// <returns>boolean value</returns>
        bool isChromeReturnHome()
        {
            // Reads the ChromeLockdownOpts subkey, not the main settings key; a missing subkey
            // gives false.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName + "\\ChromeLockdownOpts", false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("ReturnHome") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("ReturnHome");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        ///Returns a boolean value that describes if functionality to monitor when Edge
        ///is at a given URL has been enabled.
        /// </summary>
        /// <returns>boolean value</returns>
        bool isEdgeReturnHome()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName + "\\EdgeLockdownOpts", false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("ReturnHome") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("ReturnHome");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Reads RestartIE from the IELockdownOpts subkey; the rules are the same as for the other
        /// DWORD readers: only 1 gives true.
        /// </summary>
        bool isIERestart()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName + "\\IELockdownOpts", false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("RestartIE") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("RestartIE");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        bool isIEReturnHome()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName + "\\IELockdownOpts", false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("IEReturnHome") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("IEReturnHome");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        bool isIEDeleteCache()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName + "\\IELockdownOpts", false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("DeleteIECache") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("DeleteIECache");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Reads the system AutoAdminLogon value from the machine hive as a string. A value stored
        /// as a DWORD makes the cast throw; the catch leaves "0" in place, so the result is false.
        /// Only the exact string "1" gives true.
        /// </summary>
        public bool IsAutoLogin()
        {

            RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\" + "CurrentVersion\\" + "Winlogon", false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("AutoAdminLogon") != null;
                string _sVal = "0";

                try
                {
                    if (_bGetVal)
                        _sVal = (string)rk.GetValue("AutoAdminLogon");
                }
                catch
                {
                }

                rk.Close();

                if (_sVal == "1")
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        ///Returns a boolean value that describes whether or not License Key branding is
        ///to be removed or not.
        /// </summary>
        /// <returns>boolean value</returns>
        public bool IsRemoveBranding()
        {

            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("RemoveBranding") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("RemoveBranding");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Unlike the other try/catch readers, failure here returns true: a missing key or value
        /// counts as icons hidden, while a value that is present but not "1" gives false.
        /// </summary>
        public bool IsNoDesktopIcons()
        {

            try
            {
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);
                object rValue = rKey.GetValue("NoDesktopIcons");
                rKey.Close();

                if (rValue.ToString() == "1")
                    return true;
                else
                    return false;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Static and with the same default as IsNoDesktopIcons: no key or no value gives true, and
        /// only a present value other than "1" gives false.
        /// </summary>
        public static bool IsNoTaskbar()
        {

            try
            {
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);
                object rValue = rKey.GetValue("NoTaskbar");
                rKey.Close();

                if (rValue.ToString() == "1")
                    return true;
                else
                    return false;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Same rules as IsNoDesktopIcons; a missing key or value gives true.
        /// </summary>
        public bool IsNoAutoPlay()
        {

            try
            {
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);
                object rValue = rKey.GetValue("NoAutoPlay");
                rKey.Close();

                if (rValue.ToString() == "1")
                    return true;
                else
                    return false;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Reads the value named NoFuncKeys; EnableSecureLockdown blocks the system keys only when
        /// this returns true and IsDisableBlockKeys does not.
        /// </summary>
        public static bool IsNoSystemKeys()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("NoFuncKeys") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("NoFuncKeys");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        ///Returns an integer value that describes whether or not International Keyboard
        ///has been enabled.
        /// </summary>
        /// <returns>integer value</returns>
        public static int InternationalKB()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return 0;
            else
            {
                bool _bGetVal = rk.GetValue("InternationalKB") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("InternationalKB");

                rk.Close();
                return _iVal;
            }
        }


        /// <summary>
        /// True when NoActionCenter is 1, the same option that makes EnableSecureLockdown write the
        /// DisableNotificationCenter policy.
        /// </summary>
        static bool isActionCenter()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("NoActionCenter") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("NoActionCenter");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        public bool IsDebugMode()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("DebugMode") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("DebugMode");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Reports only whether NoNetworkShares exists, so a stored 0 still gives true; the
        /// _isNoNetworkShares field holds the value itself.
        /// </summary>
        public bool IsNoNetworkSharesExist()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("NoNetworkShares") != null;
                rk.Close();
                return _bGetVal;
            }
        }

        bool isIEAllowedSitesEnabled()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName + "\\IELockdownOpts", false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableAllowedSites") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableAllowedSites");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Returns true without reading the registry when _AppName is exactly
        /// "SecureLockdown_v2_IE"; otherwise EnableIELockdown must hold DWORD 1.
        /// </summary>
        public static bool IsIELockdownEnabled()
        {
            if (_AppName == "SecureLockdown_v2_IE") return true;

            RegistryKey rKey = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rKey == null)
                return false;
            else
            {

                bool _bGetVal = rKey.GetValue("EnableIELockdown") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rKey.GetValue("EnableIELockdown");

                rKey.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Static twin of IsIELockdownEnabled with the same rules, for callers that have no
        /// instance.
        /// </summary>
        static bool isIELockdownEnabled()
        {
            if (_AppName == "SecureLockdown_v2_IE") return true;

            RegistryKey rKey = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rKey == null)
                return false;
            else
            {

                bool _bGetVal = rKey.GetValue("EnableIELockdown") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rKey.GetValue("EnableIELockdown");

                rKey.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        ///Returns a boolean value whether or not the Log Off feature has been enabled.
        /// </summary>
        /// <returns>booolean value</returns>
        public bool IsLogOff()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableLogOffInterval") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableLogOffInterval");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        ///Returns a boolean value whether or not the Log Off feature has been enabled.
        /// </summary>
        /// <returns>booolean value</returns>
        static bool isLogOff()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableLogOffInterval") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableLogOffInterval");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        ///Returns a boolean value whether or not the Restart Interval feature has been
        ///enabled.
        /// </summary>
        /// <returns>booolean value</returns>
        public bool IsRestartInterval()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableRestartInterval") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableRestartInterval");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        ///Returns a boolean value whether or not the Restart Interval feature has been
        ///enabled.
        /// </summary>
        /// <returns>booolean value</returns>
        static bool isRestartInterval()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableRestartInterval") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableRestartInterval");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        ///Returns a boolean value whether or not the Restart Time feature has been
        ///enabled.
        /// </summary>
        /// <returns>booolean value</returns>
        public bool IsRestartTime()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableRestartTime") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableRestartTime");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        ///Returns a boolean value whether or not the Restart Time feature has been
        ///enabled.
        /// </summary>
        /// <returns>booolean value</returns>
        static bool isRestartTime()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);

            if (rk == null)
                return false;
            else
            {

                bool _bGetVal = rk.GetValue("EnableRestartTime") != null;
                int _iVal = 0;

                if (_bGetVal)
                    _iVal = (int)rk.GetValue("EnableRestartTime");

                rk.Close();

                if (_iVal == 1)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// These static readers go through General.GetRegVal instead of opening the key themselves,
        /// and the field initializers use them.
        /// </summary>
        static bool isNoWin8StartButton()
        {
            return General.GetRegVal<bool>($"Software\\Alnenix\\{_AppName}", "NoWin8StartButton");
        }

        static bool isNoWin8CharmsBar()
        {
            return General.GetRegVal<bool>($"Software\\Alnenix\\{_AppName}", "NoWin8CharmsBar");
        }

        static bool isNoWin8DragClose()
        {
            return General.GetRegVal<bool>($"Software\\Alnenix\\{_AppName}", "NoWin8DragClose");
        }

        static bool isIEBrowserResetClose()
        {
            return General.GetRegVal<bool>($"Software\\Alnenix\\{_AppName}\\IELockdownOpts", "BrowserResetClose");
        }

        /// <summary>
        /// The app launcher chosen on the System Lockdown tab; Circle Dock when none is stored.
        /// </summary>
        static int GetAppLauncherType()
        {
            // The result fills _appLaunchType once at construction.
            return General.GetRegVal<int>($"Software\\Alnenix\\{_AppName}", "AppLauncherType");
        }

        /// <summary>
        /// A window class or title from the program's appSettings, so that localized Windows
        /// versions can name their own; otherwise the given default.
        /// </summary>
        static string getWindowClassTitle(string key, string defaultValue)
        {
            // The indexer returns null for a missing key, which ?? replaces with defaultValue; a
            // key that is present but empty comes back as an empty string.
            return System.Configuration.ConfigurationManager.AppSettings[key] ?? defaultValue;
        }

        /// <summary>
        /// Returns true when a keyboard is among the system's raw input devices.
        /// </summary>
        public bool IsPhysicalKeyboard()
        {
            // The first call passes no array, so only count is filled in; a nonzero return means
            // that call failed, and a count of 0 means there are no devices, and both give false.
            uint count = 0;
            uint size = (uint)Marshal.SizeOf(typeof(RAWINPUTDEVICELIST));

            if (GetRawInputDeviceList(null, ref count, size) != 0 || count == 0)
                return false;

            RAWINPUTDEVICELIST[] devices = new RAWINPUTDEVICELIST[count];
            // This call returns the number of entries written, or -1 on failure, in which case the
            // loop does not run and the result is false. With 3 devices, found is 3 and each
            // dwType is tested against RIM_TYPEKEYBOARD.
            int found = GetRawInputDeviceList(devices, ref count, size);

            for (int i = 0; i < found; i++)
                if (devices[i].dwType == RIM_TYPEKEYBOARD)
                    return true;

            return false;
        }

        /// <summary>
        /// Returns true when this machine is joined to a domain: the user's domain is then not
        /// the machine itself.
        /// </summary>
        public bool IsComputerInDomain()
        {
            // Both values come from the current session. For a local account they are equal, for
            // example domain KIOSK-01 on machine KIOSK-01 gives false; an account whose domain
            // differs from the machine name gives true. The comparison ignores case.
            return !string.Equals(Environment.UserDomainName, Environment.MachineName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns true when remote management has been enabled (Enable Remote Management Service).
        /// </summary>
        public bool IsSLAgentEnabled()
        {
            return General.GetRegVal<bool>($"Software\\Alnenix\\{_AppName}", "SLAgentEnabled");
        }

        const string POLICIES_EXPLORER = "Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer";
        const string POLICIES_SYSTEM = "Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\System";

        /// <summary>
        /// The Windows policy of each restriction: the option, whether it is a Machine Level one
        /// (option and policy under HKLM), whether the policy applies when the option is off,
        /// and the policy's key, value and data.
        /// </summary>
        static readonly Tuple<string, bool, bool, string, string, object>[] _lockdownPolicies = {
            Tuple.Create("NoDesktop", false, false, POLICIES_EXPLORER, "NoDesktop", (object)1),
            Tuple.Create("NoTaskbar", false, false, POLICIES_EXPLORER, "NoSetTaskbar", (object)1),
            Tuple.Create("NoAutoPlay", false, false, POLICIES_EXPLORER, "NoDriveTypeAutoRun", (object)255),
            Tuple.Create("NoLogoff", false, false, POLICIES_EXPLORER, "NoLogoff", (object)1),
            Tuple.Create("NoLocalFileAccess", false, false, POLICIES_EXPLORER, "NoDrives", (object)0x3FFFFFF),
            Tuple.Create("NoLocalFileAccess", false, false, POLICIES_EXPLORER, "NoViewOnDrive", (object)0x3FFFFFF),
            Tuple.Create("NoNetworkShares", false, false, POLICIES_EXPLORER, "NoNetHood", (object)1),
            Tuple.Create("NoActionCenter", false, false, "Software\\Policies\\Microsoft\\Windows\\Explorer", "DisableNotificationCenter", (object)1),
            Tuple.Create("EnableTaskManager", false, true, POLICIES_SYSTEM, "DisableTaskMgr", (object)1),
            Tuple.Create("DisableLockWorkstation", false, false, POLICIES_SYSTEM, "DisableLockWorkstation", (object)1),
            Tuple.Create("EnableChangePassword", false, true, POLICIES_SYSTEM, "DisableChangePassword", (object)1),
            Tuple.Create("NoCtrlAltDel", true, false, POLICIES_SYSTEM, "DisableCAD", (object)1),
            Tuple.Create("NoFastUserSwitching", true, false, POLICIES_SYSTEM, "HideFastUserSwitching", (object)1),
            Tuple.Create("NoSafeMode", true, false, POLICIES_SYSTEM, "SafeModeBlockNonAdmins", (object)1),
            Tuple.Create("LogoffShutdown", true, false, POLICIES_EXPLORER, "NoClose", (object)1),
            Tuple.Create("NoHelpAndSupport", true, false, POLICIES_EXPLORER, "NoSMHelp", (object)1),
            Tuple.Create("NoUSBDrives", true, false, "Software\\Policies\\Microsoft\\Windows\\RemovableStorageDevices", "Deny_All", (object)1),
            Tuple.Create("NoNewUSB", true, false, "Software\\Policies\\Microsoft\\Windows\\DeviceInstall\\Restrictions", "DenyRemovableDevices", (object)1),
            Tuple.Create("NoAppInstall", true, false, "Software\\Policies\\Microsoft\\Windows\\Installer", "DisableMSI", (object)2),
            Tuple.Create("NoWinUpdates", true, false, "Software\\Policies\\Microsoft\\Windows\\WindowsUpdate\\AU", "NoAutoUpdate", (object)1),
            Tuple.Create("NoNetworkUI", true, false, "Software\\Policies\\Microsoft\\Windows\\System", "DontDisplayNetworkSelectionUI", (object)1),
        };

        /// <summary>
        /// Blocked at the end of EnableSecureLockdown when the system-key switch allows it, and
        /// unblocked by DisableSecureLockdown only when IsBlocked reports that it is blocked.
        /// </summary>
        BlockSystemKeys _bk = new BlockSystemKeys();
        /// <summary>
        /// Set by runMasterApplication when it starts the program itself; stays null while a
        /// browser stands in for the master application.
        /// </summary>
        System.Diagnostics.Process _masterProcess;
        /// <summary>
        /// False until the first start attempt after an enable; runMasterApplication sets it before
        /// starting, so with Keep Running off the program is launched at most once per enable.
        /// </summary>
        bool _masterStarted;
        /// <summary>
        /// Shared with the timer callbacks: _lastLogOff and _lastRestart are passed by reference to
        /// General.IsIdleFor, and _lastRestartAt records the last timed reboot. They start at
        /// DateTime.MinValue.
        /// </summary>
        DateTime _lastLogOff, _lastRestart, _lastRestartAt;

        /// <summary>
        /// Locks the machine down: writes the policies of the restrictions and of the chosen
        /// browsers, sets the enabled flag, starts the master application (empty arguments: the
        /// saved one; none saved: the chosen browser) and the background applications, starts the
        /// inactivity timers and blocks the system keys.
        /// </summary>
        public void EnableSecureLockdown(string appPath, string appArguments)
        {
            // Options and the record of written policies live under this path; machine-level
            // options are read from the same path in HKLM.
            string key = $"Software\\Alnenix\\{_AppName}";
            // Starts from the entries saved by an earlier enable, so enabling again adds to the
            // record instead of losing entries that still need removing.
            List<string> written = new List<string>(General.GetRegVal<string[]>(key, "LockdownPolicies") ?? new string[0]);

            foreach (var policy in _lockdownPolicies)
            {
                // Item2 picks the hive used both for reading the option and, through SetPolicy,
                // for writing the policy.
                RegistryKey hive = policy.Item2 ? Registry.LocalMachine : Registry.CurrentUser;
                bool on;
                // The option counts as on only when it converts to exactly 1, and a missing key or
                // value reads as 0. Convert.ToInt32 also accepts the string "1", but a non-numeric
                // string throws and ends the whole enable.
                using (RegistryKey rk = hive.OpenSubKey(key, false))
                    on = rk != null && Convert.ToInt32(rk.GetValue(policy.Item1, 0)) == 1;
                // A policy is written when the option's state differs from Item3. For NoDesktop
                // (Item3 false), an option of 1 writes the policy; for EnableTaskManager (Item3
                // true), an option of 0 or none writes DisableTaskMgr and 1 leaves it out.
                if (on != policy.Item3) General.SetPolicy(written, hive, policy.Item4, policy.Item5, policy.Item6);
            }
            // Both browser switches can be on at once; each browser adds its policies to the same
            // record.
            bool chrome = General.GetRegVal<bool>(key, "EnableChromeLockdown"), edge = General.GetRegVal<bool>(key, "EnableEdgeLockdown");
            if (chrome) cf.WritePolicies(written);
            if (edge) ef.WritePolicies(written);
            // Distinct drops entries repeated from earlier enables. The record is saved before
            // IsEnabled is set, so the flag follows a record that already lists everything
            // written.
            General.SetRegVal(key, "LockdownPolicies", written.Distinct().ToArray());
            General.SetRegVal(key, "IsEnabled", true);

            string workingDir = string.Empty;
            // Only the exact empty string selects the saved path, arguments and working directory;
            // with an explicit path, workingDir stays empty and StartProgram uses the program's
            // own folder.
            if (appPath == string.Empty)
            {
                appPath = GetMasterAppPath();
                appArguments = GetMasterAppArguments();
                workingDir = GetMasterWorkingDir();
            }
            // An application path wins over the browsers. Without one, cf is used when its switch
            // is on, otherwise ef, otherwise nothing is started; an empty saved path with both
            // browser switches on picks cf.
            BrowserFuncs browser = appPath != string.Empty ? null : chrome ? cf : edge ? (BrowserFuncs)ef : null;
            _masterStarted = false;
            // The static timer is replaced rather than added to, so a second enable does not leave
            // two timers launching the master application.
            _tmrMasterProcessKeepRunning?.Dispose();
            // The first check runs after the startup delay and then every keep-running interval:
            // with NoStartUpDelay 5 and an interval of 10, checks fall at 5 s, 15 s, 25 s and so
            // on. The lambda keeps the path and browser chosen here, so changed settings need a
            // new enable.
            _tmrMasterProcessKeepRunning = startTimer(() => runMasterApplication(appPath, appArguments, workingDir, browser), GetMasterProcessStartupDelay() * 1000, GetKeepRunningStartInterval() * 1000);

            if (General.GetRegVal<bool>(key, "BAEnable"))
                foreach (string app in General.GetRegVal<string[]>(key, "BckgrndApps") ?? new string[0])
                {
                    // Each entry has the form path|arguments|workingDir, and missing fields become
                    // empty strings; "C:\Tools\app.exe|-x" starts app.exe with -x in C:\Tools.
                    string[] fields = app.Split('|');
                    // A program that fails to start is logged with its path, and the loop goes on
                    // to the next entry.
                    try { StartProgram(fields[0], fields.Length > 1 ? fields[1] : "", fields.Length > 2 ? fields[2] : ""); }
                    catch (Exception ex) { logError(fields[0] + ": " + ex.Message); }
                }

            // Existing inactivity timers are disposed first, so an enable that runs again does not
            // leave two sets of ticks able to log off or reboot.
            stopInactivityTimers();
            serviceTimerSysIdleTime = startTimer(() => {
                // The switch and InactiveIntLogOff are reread on every tick, so changes apply
                // without a new enable; General.IsIdleFor gets the idle time, that interval and
                // _lastLogOff by reference, which it may update.
                if (IsLogOff() && General.IsIdleFor(AlnenixWin32.GetIdleTime(), General.GetRegVal<int>(key, "InactiveIntLogOff"), ref _lastLogOff))
                    AlnenixWin32.ExitWindowsEx(AlnenixWin32.EWX_LOGOFF, 0);
            }, 1000, 1000);
            _tmrSystemInactiveRestartInterval = startTimer(() => {
                // Same pattern as the logoff timer, with InactiveInterval and _lastRestart, ending
                // in a reboot instead of a logoff.
                if (IsRestartInterval() && General.IsIdleFor(AlnenixWin32.GetIdleTime(), General.GetRegVal<int>(key, "InactiveInterval"), ref _lastRestart))
                    AlnenixWin32.ExitWindowsEx(AlnenixWin32.EWX_REBOOT, 0);
            }, 1000, 1000);
            _tmrRestartTime = startTimer(() => {
                // Compares the clock's HH:mm with RestartSystemTime each second, so the stored
                // time must be 24-hour and zero-padded: "03:30" matches at 03:30, "3:30" never
                // does. The date test allows one reboot per day; without it every tick in the
                // matching minute would qualify.
                if (IsRestartTime() && _lastRestartAt.Date != DateTime.Today && DateTime.Now.ToString("HH:mm") == General.GetRegVal<string>(key, "RestartSystemTime"))
                {
                    // Recorded before the reboot call, so a later tick in the same minute already
                    // sees today's date and skips.
                    _lastRestartAt = DateTime.Now;
                    AlnenixWin32.ExitWindowsEx(AlnenixWin32.EWX_REBOOT, 0);
                }
            }, 1000, 1000);
            // Reset timers exist only for browsers that are switched on; stopInactivityTimers
            // disposes them together with the others.
            if (chrome) _tmrCrmReset = startTimer(() => cf.ResetIfInactive(AlnenixWin32.GetIdleTime()), 1000, 1000);
            if (edge) _tmrEdgeReset = startTimer(() => ef.ResetIfInactive(AlnenixWin32.GetIdleTime()), 1000, 1000);

            // IsDisableBlockKeys overrides the system-key switch; with either condition false the
            // keys are left unblocked.
            if (IsNoSystemKeys() && !IsDisableBlockKeys()) _bk.Block();
        }

        /// <summary>
        /// Starts the master application (or the browser standing for it) the first time, again
        /// when it has ended and Keep Running is on, and keeps its window maximised when asked.
        /// </summary>
        void runMasterApplication(string appPath, string appArguments, string workingDir, BrowserFuncs browser)
        {
            // With a browser, its IsRunning decides; otherwise the process must have been started
            // here and not yet exited. Before the first start _masterProcess is null, so running
            // is false.
            bool running = browser != null ? browser.IsRunning : _masterProcess != null && !_masterProcess.HasExited;

            // With Keep Running off, the first tick starts the program; once it exits,
            // _masterStarted is true and isKeepRunning false, so it stays closed. With Keep
            // Running on, it is started again on the first tick after it exits.
            if (!running && (!_masterStarted || isKeepRunning()))
            {
                // Set before starting, so a start that throws (logged by startTimer) is tried
                // again only when Keep Running is on; with no path and no browser, nothing starts
                // and the flag is still set.
                _masterStarted = true;
                if (browser != null) browser.Start();
                else if (appPath != string.Empty) _masterProcess = StartProgram(appPath, appArguments, workingDir);
            }
            else if (running && browser == null && IsKeepMaximized())
                AlnenixWin32.ShowWindow(_masterProcess.MainWindowHandle, AlnenixWin32.SW_MAXIMIZE);
        }

        /// <summary>Starts a program with its arguments, in the given folder, else in the program's own.</summary>
        internal static System.Diagnostics.Process StartProgram(string path, string arguments, string workingDir)
        {
            // For a full path this gives its folder: C:\Apps\kiosk.exe runs in C:\Apps.
            if (string.IsNullOrEmpty(workingDir)) workingDir = Path.GetDirectoryName(path);
            // UseShellExecute is false, so path must name an executable, not a document or URL,
            // and the process is created directly.
            return System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(path, arguments ?? "") { WorkingDirectory = workingDir, UseShellExecute = false });
        }

        /// <summary>A timer whose failures are written to the event log instead of ending the program.</summary>
        static System.Threading.Timer startTimer(Action work, int dueTime, int period)
        {
            // Callbacks run on thread-pool threads; the catch stops an exception from work from
            // escaping the callback, and the timer keeps ticking. A tick that runs long can
            // overlap the next one.
            return new System.Threading.Timer(state => {
                try { work(); }
                catch (Exception ex) { logError(ex.Message); }
            }, null, dueTime, period);
        }

        /// <summary>
        /// Writes an Error entry to the Windows event log under the source "Secure Lockdown".
        /// </summary>
        static void logError(string message) => System.Diagnostics.EventLog.WriteEntry("Secure Lockdown", message, System.Diagnostics.EventLogEntryType.Error);

        void stopInactivityTimers()
        {
            // Null entries are skipped, so this can run before any timer has been created.
            foreach (var timer in new[] { serviceTimerSysIdleTime, _tmrSystemInactiveRestartInterval, _tmrRestartTime, _tmrCrmReset, _tmrEdgeReset })
                timer?.Dispose();
            // The fields are set to null so that a second call does not dispose the same timers
            // again.
            serviceTimerSysIdleTime = _tmrSystemInactiveRestartInterval = _tmrRestartTime = _tmrCrmReset = _tmrEdgeReset = null;
        }

        /// <summary>
        /// Lifts the lockdown: stops the timers, unblocks the system keys, removes exactly the
        /// policy values that Enable wrote and clears the enabled flag.
        /// </summary>
        public void DisableSecureLockdown()
        {
            string key = $"Software\\Alnenix\\{_AppName}";
            // The master-application timer is stopped first, so it cannot relaunch the program
            // while the lockdown is lifted; a master program that is already running is left as it
            // is.
            _tmrMasterProcessKeepRunning?.Dispose();
            _tmrMasterProcessKeepRunning = null;
            stopInactivityTimers();
            // Unblock is called only when the keys are blocked, so disabling twice, or without an
            // enable, does not call it.
            if (_bk.IsBlocked) _bk.Unblock();

            // Removes exactly the entries recorded under LockdownPolicies; if no record exists,
            // the empty array means nothing is removed.
            General.RemovePolicies(General.GetRegVal<string[]>(key, "LockdownPolicies") ?? new string[0]);
            // CreateSubKey opens the key for writing, creating it if needed; DeleteValue with
            // false does not throw when the record is already gone, and the next enable starts a
            // new record.
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(key))
                rk.DeleteValue("LockdownPolicies", false);
            // Cleared last, once the recorded policies have been removed.
            General.SetRegVal(key, "IsEnabled", false);
        }
    }    // /end Class
}    // /end Namespace
