using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace Alnenix.SecureLockdown.Utilities
{
    /// <summary>
    /// The lockdown work on one Chromium browser (Chrome or Edge): its policies from the browser
    /// tab, starting it with its switches, and resetting it after inactivity.
    /// </summary>
    public abstract class BrowserFuncs
    {
        Process _browser;
        DateTime _lastReset = DateTime.MinValue;

        /// <summary>The browser's options key under the settings (ChromeLockdownOpts, EdgeLockdownOpts).</summary>
        protected abstract string OptsKey { get; }
        /// <summary>The browser's policy key under HKCU.</summary>
        protected abstract string PolicyKey { get; }
        /// <summary>The executable that App Paths registers (chrome.exe, msedge.exe).</summary>
        protected abstract string ExeName { get; }
        /// <summary>The browser's cache folder under the local application data.</summary>
        protected abstract string CacheFolder { get; }
        /// <summary>Each option of the browser tab that has a policy: option, policy value, data.</summary>
        protected abstract Tuple<string, string, object>[] OptionPolicies { get; }
        /// <summary>The options that close and start the browser again on a reset (Restart ..., Reset ...).</summary>
        protected abstract string RestartOption { get; }
        protected abstract string ResetOption { get; }

        bool option(string name) => General.GetRegVal<bool>(OptsKey, name);

        /// <summary>
        /// Writes the browser's policies: each option's policy, every site blocked but the
        /// allowed ones, and the start pages. Each value written is added to written.
        /// </summary>
        public void WritePolicies(List<string> written)
        {
            foreach (var policy in OptionPolicies.Where(p => option(p.Item1)))
                General.SetPolicy(written, Registry.CurrentUser, PolicyKey, policy.Item2, policy.Item3);

            string[] sites = General.GetRegVal<string[]>(OptsKey, "AllowedSites") ?? new string[0];
            if (option("EnableAllowedSites") && sites.Length > 0)
            {
                writeList(written, "URLBlocklist", new[] { "*" });
                writeList(written, "URLAllowlist", sites);
            }

            string[] startPages = General.GetRegVal<string[]>(OptsKey, "StartPages") ?? new string[0];
            if (startPages.Length > 0)
            {
                General.SetPolicy(written, Registry.CurrentUser, PolicyKey, "RestoreOnStartup", 4);
                writeList(written, "RestoreOnStartupURLs", startPages);
            }
        }

        void writeList(List<string> written, string list, string[] items)
        {
            for (int i = 0; i < items.Length; i++)
                General.SetPolicy(written, Registry.CurrentUser, PolicyKey + "\\" + list, (i + 1).ToString(), items[i]);
        }

        /// <summary>The browser registered under App Paths, as on Windows; null when there is none.</summary>
        public string GetBrowserPath()
        {
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\" + ExeName, false))
                return rk?.GetValue("") as string;
        }

        /// <summary>The saved switches, kiosk mode and maximised when chosen, then the start pages.</summary>
        public string GetArguments()
        {
            var args = new List<string> { General.GetRegVal<string>(OptsKey, Switches) ?? "" };
            if (option("KioskMode")) args.Add("--kiosk");
            if (option("KeepMaximized")) args.Add("--start-maximized");
            args.AddRange(General.GetRegVal<string[]>(OptsKey, "StartPages") ?? new string[0]);
            return string.Join(" ", args.Where(a => a != "")).Trim();
        }

        /// <summary>The value name of the saved switches box.</summary>
        protected abstract string Switches { get; }

        public Process Start()
        {
            string path = GetBrowserPath();
            if (path == null) return null;
            _browser = global::SecureLockdown.Functions.StartProgram(path, GetArguments(), string.Empty);
            return _browser;
        }

        public bool IsRunning => _browser != null && !_browser.HasExited;

        /// <summary>
        /// After the reset delay without input, with Restart / Return Home / Reset on: closes the
        /// browser, deletes its cache when Delete Cache is on, and starts it again. Once an idle
        /// period, or every delay while idle with Always Restart.
        /// </summary>
        public void ResetIfInactive(TimeSpan idle)
        {
            int delay = General.GetRegVal<int>(OptsKey, "ResetDelay");
            if (!(option(RestartOption) || option("ReturnHome") || option(ResetOption))) return;

            if (!General.IsIdleFor(idle, delay, ref _lastReset, option("AlwaysRestart"))) return;

            if (IsRunning)
            {
                _browser.Kill();
                _browser.WaitForExit();
            }
            if (option("DeleteCache") && Directory.Exists(CacheFolder)) Directory.Delete(CacheFolder, true);
            Start();
        }
    }
}
