/*
 * Drives the lockdown through Functions.EnableSecureLockdown and DisableSecureLockdown on fresh
 * settings from a WindowHarness, then checks what it did on this machine. It looks at three
 * things: the policy values written to the registry, the processes started, and the native calls
 * read from stderr through WindowHarness.NativeStderr. Each started process is a copy of
 * /bin/sleep under a name unique to the test, and Started finds them by that name. Settings are
 * written with Set before enabling, and the lockdown's timers act only while the test pumps
 * messages with Pump or PumpUntil. Dispose turns the lockdown off, kills what was started and
 * removes the registry and file traces.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Alnenix.SecureLockdown.Utilities;
using SecureLockdown;
using Xunit;

namespace Tests
{
    /// <summary>The lockdown itself, through Functions as the window calls it.</summary>
    [Collection("Machine")]
    public class LockdownTests : IDisposable
    {
        /// <summary>
        /// Policy keys the lockdown writes under; Policy reads them from CurrentUser or
        /// LocalMachine as each assertion needs.
        /// </summary>
        const string Explorer = "Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\Explorer";
        const string PolicySystem = "Software\\Microsoft\\Windows\\CurrentVersion\\Policies\\System";
        /// <summary>
        /// Full key paths of each browser's options, so Set(name, value, Chrome) writes there
        /// instead of under WindowHarness.Key.
        /// </summary>
        static readonly string Chrome = ChromeFuncs._OptsKey, Edge = EdgeFuncs._OptsKey;

        /// <summary>
        /// Built before funcs, as field initializers run in order; the harness deletes the settings
        /// keys in both hives, so every test starts from absent settings.
        /// </summary>
        readonly WindowHarness h = new WindowHarness();
        readonly Functions funcs = new Functions();
        /// <summary>
        /// A folder and a process name unique to each test instance; Started matches processes by
        /// this name, so processes of other tests or of the machine are never counted.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "lockdown-" + Guid.NewGuid().ToString("N"));
        readonly string _name = "ld" + Guid.NewGuid().ToString("N").Substring(0, 10);
        readonly string _program, _browser;

        public LockdownTests()
        {
            Directory.CreateDirectory(_dir);
            // A real program under a name no other process has, and a browser that records its arguments.
            _program = Path.Combine(_dir, _name);
            // A copy of sleep runs as a real process that carries _name and stays alive for its
            // argument in seconds (30 in these tests).
            File.Copy("/bin/sleep", _program);
            _browser = Path.Combine(_dir, "browser");
            // The script appends its arguments as one line to browser.args and then replaces
            // itself with the program, so a started browser shows in Started and BrowserArgs holds
            // one line per start.
            File.WriteAllText(_browser, "#!/bin/sh\necho \"$@\" >> " + _browser + ".args\nexec " + _program + " 30\n");
            // Waited for, so both files are executable before any test starts them.
            Process.Start("chmod", "+x " + _program + " " + _browser).WaitForExit();
        }

        public void Dispose()
        {
            // Turns the lockdown off first, which removes the policies the test left even when the
            // test failed midway.
            funcs.DisableSecureLockdown();
            // Cleared so that no later test sees the idle time set here.
            Environment.SetEnvironmentVariable("USER32_IDLE_MS", null);
            // Every process still running under _name is killed and waited for; one that ends in
            // between throws InvalidOperationException, which is ignored.
            foreach (Process p in Started)
                try { p.Kill(); p.WaitForExit(); } catch (InvalidOperationException) { } // it has ended already
            // false: no exception when RegisterBrowser was never called.
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\chrome.exe", false);
            h.Dispose();
            // Recursive, so it takes the program, the browser script, its .args file and any event
            // log files.
            Directory.Delete(_dir, true);
        }

        // Mono names some processes by their program's whole path.
        Process[] Started => Process.GetProcesses().Where(p => { try { return Path.GetFileName(p.ProcessName) == _name; } catch (InvalidOperationException) { return false; } }).ToArray();
        /// <summary>
        /// Writes a setting through General.SetRegVal; key defaults to the main settings key and
        /// hive is passed on as given.
        /// </summary>
        static void Set(string name, object value, string key = null, RegistryKey hive = null) => General.SetRegVal(key ?? WindowHarness.Key, name, value, hive);
        /// <summary>
        /// Null when either the key or the value is absent, which the assertions use to show a
        /// policy was never written or was removed.
        /// </summary>
        static object Policy(RegistryKey hive, string key, string name) { using (RegistryKey rk = hive.OpenSubKey(key)) return rk?.GetValue(name); }
        /// <summary>
        /// Empty until the browser script has run once.
        /// </summary>
        string BrowserArgs => File.Exists(_browser + ".args") ? File.ReadAllText(_browser + ".args") : "";

        /// <summary>
        /// Registers the script as the default value of chrome.exe's App Paths key in LocalMachine,
        /// which is where the browser tests expect the lockdown to find the browser it starts.
        /// </summary>
        void RegisterBrowser() => General.SetRegVal("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\chrome.exe", "", _browser, Registry.LocalMachine);

        /// <summary>
        /// Each setting maps to a policy value of its own: NoDesktop gives NoDesktop=1, NoAutoPlay
        /// gives NoDriveTypeAutoRun=255, and the LocalMachine settings NoCtrlAltDel and
        /// LogoffShutdown give DisableCAD and NoClose under LocalMachine. A false setting
        /// (NoLogoff) writes nothing, DisableTaskMgr is expected without a setting of its own, and
        /// a foreign value in the same Explorer key must survive Disable.
        /// </summary>
        [Fact]
        public void EnableWritesEachRestrictionsPolicyAndDisableRemovesExactlyThose()
        {
            Set("NoDesktop", true);
            Set("NoAutoPlay", true);
            Set("NoLogoff", false);
            Set("NoCtrlAltDel", true, null, Registry.LocalMachine);
            Set("LogoffShutdown", true, null, Registry.LocalMachine);
            Set("Unrelated", 5, Explorer);

            funcs.EnableSecureLockdown();
            Assert.True(SecureLockdownUtils.IsEnabled());
            Assert.Equal(1, Policy(Registry.CurrentUser, Explorer, "NoDesktop"));
            Assert.Equal(255, Policy(Registry.CurrentUser, Explorer, "NoDriveTypeAutoRun"));
            Assert.Null(Policy(Registry.CurrentUser, Explorer, "NoLogoff"));
            Assert.Equal(1, Policy(Registry.LocalMachine, PolicySystem, "DisableCAD"));
            Assert.Equal(1, Policy(Registry.LocalMachine, Explorer, "NoClose"));
            Assert.Equal(1, Policy(Registry.CurrentUser, PolicySystem, "DisableTaskMgr"));

            funcs.DisableSecureLockdown();
            Assert.False(SecureLockdownUtils.IsEnabled());
            Assert.Null(Policy(Registry.CurrentUser, Explorer, "NoDesktop"));
            Assert.Null(Policy(Registry.CurrentUser, Explorer, "NoDriveTypeAutoRun"));
            Assert.Null(Policy(Registry.LocalMachine, PolicySystem, "DisableCAD"));
            Assert.Null(Policy(Registry.CurrentUser, PolicySystem, "DisableTaskMgr"));
            Assert.Equal(5, Policy(Registry.CurrentUser, Explorer, "Unrelated"));
            // The harness deletes only the settings keys, so the foreign value is removed here.
            Registry.CurrentUser.OpenSubKey(Explorer, true).DeleteValue("Unrelated");
        }

        /// <summary>
        /// Chrome and Edge get identical settings and must show the same policies under their own
        /// policy keys; only the private-mode policy differs in name and value (2 for Chrome, 1 for
        /// Edge). With an allow list, URLBlocklist gets "*" at index 1, and the allowed sites are
        /// numbered from 1 in URLAllowlist. Start pages set RestoreOnStartup to 4, and
        /// DownloadRestrictions stays absent because no setting asks for it.
        /// </summary>
        [Fact]
        public void TheChosenBrowsersGetTheirPoliciesUntilDisable()
        {
            Set("EnableChromeLockdown", true);
            Set("EnableEdgeLockdown", true);
            foreach (string key in new[] { Chrome, Edge })
            {
                Set("EnableAllowedSites", true, key);
                Set("AllowedSites", new[] { "a.example", "b.example" }, key);
                Set("StartPages", new[] { "https://home.example" }, key);
                Set("NoPrinting", true, key);
                Set("NoHistory", true, key);
            }
            Set("IncognitoMode", true, Chrome);
            Set("NoInPrivate", true, Edge);

            funcs.EnableSecureLockdown();
            foreach (var (policies, incognito, value) in new[] { ("Software\\Policies\\Google\\Chrome", "IncognitoModeAvailability", 2), ("Software\\Policies\\Microsoft\\Edge", "InPrivateModeAvailability", 1) })
            {
                Assert.Equal("*", Policy(Registry.CurrentUser, policies + "\\URLBlocklist", "1"));
                Assert.Equal("a.example", Policy(Registry.CurrentUser, policies + "\\URLAllowlist", "1"));
                Assert.Equal("b.example", Policy(Registry.CurrentUser, policies + "\\URLAllowlist", "2"));
                Assert.Equal(4, Policy(Registry.CurrentUser, policies, "RestoreOnStartup"));
                Assert.Equal("https://home.example", Policy(Registry.CurrentUser, policies + "\\RestoreOnStartupURLs", "1"));
                Assert.Equal(0, Policy(Registry.CurrentUser, policies, "PrintingEnabled"));
                Assert.Equal(1, Policy(Registry.CurrentUser, policies, "SavingBrowserHistoryDisabled"));
                Assert.Equal(value, Policy(Registry.CurrentUser, policies, incognito));
                Assert.Null(Policy(Registry.CurrentUser, policies, "DownloadRestrictions"));
            }

            // One sample per browser shows that Disable removed both list entries and plain
            // values.
            funcs.DisableSecureLockdown();
            Assert.Null(Policy(Registry.CurrentUser, "Software\\Policies\\Google\\Chrome\\URLAllowlist", "2"));
            Assert.Null(Policy(Registry.CurrentUser, "Software\\Policies\\Microsoft\\Edge", "PrintingEnabled"));
        }

        /// <summary>
        /// NoStartUpDelay makes the start wait: Started is still empty right after Enable, and the
        /// program appears only while messages are pumped. Once it is killed, a new process with a
        /// different Id must follow, and ShowWindow(0, 3), the Win32 maximize command, must reach
        /// native stderr.
        /// </summary>
        [Fact]
        public void TheMasterApplicationStartsAfterItsDelayIsKeptRunningAndMaximized()
        {
            Set("MasterAppPath", _program);
            Set("MasterAppArguments", "30");
            Set("MasterWorkingDir", Path.GetTempPath());
            Set("NoStartUpDelay", 1);
            Set("MasterAppKeepRunning", true);
            Set("MasterAppKeepMaximized", true);
            Set("KeepRunningStartInterval", 1);

            string err = WindowHarness.NativeStderr(() =>
            {
                funcs.EnableSecureLockdown();
                Assert.Empty(Started);
                Assert.True(WindowHarness.PumpUntil(() => Started.Length == 1));
                Process first = Started[0];
                // /proc cmdline separates arguments with NUL bytes; with spaces instead it reads
                // as the path followed by 30.
                Assert.Equal(_program + " 30", File.ReadAllText("/proc/" + first.Id + "/cmdline").Replace('\0', ' ').Trim());
                WindowHarness.Pump(1200);
                first.Kill();
                first.WaitForExit();
                // The Id check keeps a listing of the killed process from passing as the restarted
                // one.
                Assert.True(WindowHarness.PumpUntil(() => Started.Length == 1 && Started[0].Id != first.Id));
            }, "ShowWindow(0, 3)");
            Assert.Contains("ShowWindow(0, 3)", err);
        }

        /// <summary>
        /// With no MasterAppPath, Enable starts the browser registered in App Paths. The recorded
        /// line shows the order: ChromeSwitches first, then --kiosk from KioskMode, then the start
        /// pages; Assert.Single shows there was one start.
        /// </summary>
        [Fact]
        public void WithoutAMasterApplicationTheChosenBrowserStartsWithItsSwitches()
        {
            RegisterBrowser();
            Set("EnableChromeLockdown", true);
            Set("NoStartUpDelay", 1);
            Set("ChromeSwitches", "--no-first-run", Chrome);
            Set("KioskMode", true, Chrome);
            Set("StartPages", new[] { "https://home.example" }, Chrome);

            funcs.EnableSecureLockdown();
            Assert.True(WindowHarness.PumpUntil(() => BrowserArgs != "" && Started.Length == 1));
            Assert.Equal("--no-first-run --kiosk https://home.example\n", BrowserArgs);
            Assert.Single(Started);
        }

        /// <summary>
        /// BckgrndApps entries are path|arguments|folder. The missing program, with empty arguments
        /// and folder, cannot start and is logged as its path followed by ": " under source Secure
        /// Lockdown, while the other starts with 30 in the temp folder. NoFuncKeys set alongside
        /// makes Enable report "system keys blocked" on native stderr.
        /// </summary>
        [Fact]
        public void EnabledBackgroundAppsStartWithTheirArgumentsInTheirFolderAndOneThatCannotIsLogged()
        {
            Set("BAEnable", true);
            Set("NoFuncKeys", true);
            string missing = Path.Combine(_dir, "missing");
            Set("BckgrndApps", new[] { missing + "||", _program + "|30|" + Path.GetTempPath() });
            // Mono writes event log entries as files under this folder; reset in finally so it
            // does not reach later tests.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(_dir, "events"));

            string err;
            try { err = WindowHarness.NativeStderr(() => funcs.EnableSecureLockdown()); }
            finally { Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null); }
            Assert.Contains("system keys blocked", err);
            Assert.True(WindowHarness.PumpUntil(() => Started.Length == 1));
            Process app = Started[0];
            Assert.Equal(_program + " 30", File.ReadAllText("/proc/" + app.Id + "/cmdline").Replace('\0', ' ').Trim());
            string log = WindowHarness.EventLog(Path.Combine(_dir, "events"));
            Assert.Contains("Source: Secure Lockdown", log);
            Assert.Contains(missing + ": ", log);
        }

        /// <summary>
        /// USER32_IDLE_MS sets the idle time the native layer reports. With 90000 ms (one and a
        /// half minutes) idle and a one-minute log-off interval, Enable leads to ExitWindowsEx(0,
        /// 0), a log-off, and not to (2, 0), a reboot.
        /// </summary>
        [Fact]
        public void InactivityLogsOffAndRestartsAndSoDoesTheRestartTime()
        {
            Set("EnableLogOffInterval", true);
            Set("InactiveIntLogOff", 1);
            Environment.SetEnvironmentVariable("USER32_IDLE_MS", "90000");
            string err = WindowHarness.NativeStderr(() => funcs.EnableSecureLockdown(), "ExitWindowsEx(0, 0)");
            Assert.Contains("ExitWindowsEx(0, 0)", err);
            Assert.DoesNotContain("ExitWindowsEx(2, 0)", err);
            funcs.DisableSecureLockdown();

            Set("EnableLogOffInterval", false);
            // A two-minute restart interval is not reached by 90 s of idle, so no ExitWindowsEx
            // appears over 1.5 s of pumping.
            Set("EnableRestartInterval", true);
            Set("InactiveInterval", 2);
            err = WindowHarness.NativeStderr(() => { funcs.EnableSecureLockdown(); WindowHarness.Pump(1500); });
            Assert.DoesNotContain("ExitWindowsEx", err);
            // Raised to 150 s, past two minutes; the lockdown enabled above is still on, so an
            // empty action followed by waiting for the text is enough.
            Environment.SetEnvironmentVariable("USER32_IDLE_MS", "150000");
            err = WindowHarness.NativeStderr(() => { }, "ExitWindowsEx(2, 0)");
            Assert.Contains("ExitWindowsEx(2, 0)", err);
            funcs.DisableSecureLockdown();

            // Idle set to 0 so only the restart time can trigger, and the current HH:mm makes the
            // restart due at once.
            Environment.SetEnvironmentVariable("USER32_IDLE_MS", "0");
            Set("EnableRestartInterval", false);
            Set("EnableRestartTime", true);
            Set("RestartSystemTime", DateTime.Now.ToString("HH:mm"));
            err = WindowHarness.NativeStderr(() => funcs.EnableSecureLockdown(), "ExitWindowsEx(2, 0)");
            Assert.Contains("ExitWindowsEx(2, 0)", err);
        }

        /// <summary>
        /// A ResetDelay of one minute against 90 s of idle: the first browser must exit, the
        /// Default Cache folder under LocalApplicationData must be gone, and one browser must run
        /// again.
        /// </summary>
        [Fact]
        public void AfterItsInactiveMinutesTheBrowserIsClosedItsCacheDeletedAndStartedAgain()
        {
            RegisterBrowser();
            Set("EnableChromeLockdown", true);
            Set("NoStartUpDelay", 1);
            Set("ResetDelay", 1, Chrome);
            Set("RestartChrome", true, Chrome);
            Set("DeleteCache", true, Chrome);
            string cache = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Google", "Chrome", "User Data", "Default", "Cache");
            Directory.CreateDirectory(cache);

            funcs.EnableSecureLockdown();
            Assert.True(WindowHarness.PumpUntil(() => Started.Length == 1));
            Process first = Started[0];
            Environment.SetEnvironmentVariable("USER32_IDLE_MS", "90000");
            Assert.True(WindowHarness.PumpUntil(() => first.HasExited && Started.Length == 1));
            Assert.False(Directory.Exists(cache));
            // Two starts write two lines, each ending in a line feed; splitting gives three parts,
            // the last one empty, hence the minus one.
            Assert.Equal(2, BrowserArgs.Split('\n').Length - 1);
        }

        /// <summary>
        /// Enable then Disable writes both the blocked and the unblocked line; with
        /// DisableBlockKeys set, NoFuncKeys no longer blocks.
        /// </summary>
        [Fact]
        public void NoSystemKeysBlocksTheKeysUnlessBlockingIsDisabled()
        {
            Set("NoFuncKeys", true);
            string err = WindowHarness.NativeStderr(() => { funcs.EnableSecureLockdown(); funcs.DisableSecureLockdown(); });
            Assert.Contains("system keys blocked", err);
            Assert.Contains("system keys unblocked", err);

            Set("DisableBlockKeys", true);
            err = WindowHarness.NativeStderr(() => funcs.EnableSecureLockdown());
            Assert.DoesNotContain("system keys blocked", err);
        }

        /// <summary>
        /// IsEnabled is already true in the settings, so opening the window alone, with no Enable
        /// call, must start the master program and write the NoDesktop policy.
        /// </summary>
        [Fact]
        public void StartedWhileLockedDownTheProgramResumesTheLockdown()
        {
            Set("MasterAppPath", _program);
            Set("MasterAppArguments", "30");
            Set("NoStartUpDelay", 1);
            Set("IsEnabled", true);
            Set("NoDesktop", true);

            h.Open();
            Assert.True(WindowHarness.PumpUntil(() => Started.Length == 1));
            Assert.Equal(1, Policy(Registry.CurrentUser, Explorer, "NoDesktop"));
        }
    }
}
