/*
 * Reads command-line arguments, then either brings the window of a matching running process to the
 * front or starts a new process from the given path. Main fills in defaults and passes everything
 * to startProcess. startProcess waits briefly and asks isProcessRunning, which matches names in
 * the process list and compares a WMI-reported owner with the current Windows identity. It then
 * calls restoreProcess or Process.Start. Missing arguments and caught failures go to the
 * Application event log through eventLogger.
 */
using System.Diagnostics;
using System.Management;
using System.Runtime.InteropServices;
using System.Threading;
using System;
using System.IO;
using System.Security.Principal;

namespace LorsaTra
{
    class ProcessLauncher
    {
        /// <summary>
        /// 9 is the ShowWindow command that restores a minimized window to its earlier size and
        /// position.
        /// </summary>
        private const uint SW_RESTORE = 9;

        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        public static extern bool ShowWindow(IntPtr hWnd, uint nCmdShow);

        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);


        static void Main(string[] args)
        {
            // A process name and a path are both required; with fewer than two arguments only a
            // warning is logged.
            if (args.Length > 1)
            {
                string processName = args[0];
                string path = args[1];
                string arguments = "";
                string workingDirectory = "";
                bool singleInstance = true;
                string verbText = "";

                // The optional values are chosen by exact count, so seven or more arguments leave
                // every default in place. For example, "app" "C:\x\app.exe" "" "" "false" "true"
                // gives no arguments, a working directory of C:\x, singleInstance false and the
                // verb "runas".
                if (args.Length == 3) // has arguments
                {
                    arguments = args[2];
                }
                if (args.Length == 4) // has arguments and working directory
                {
                    arguments = args[2];
                    workingDirectory = args[3];
                }
                if (args.Length == 5) // has arguments and working directory and single instance
                {
                    arguments = args[2];
                    workingDirectory = args[3];
                    // Only the exact string "false" turns off single-instance; any other text
                    // keeps the default of true.
                    if (args[4] == "false") singleInstance = false;
                }
                if (args.Length == 6) // has arguments and working directory and single instance and run as admin
                {
                    arguments = args[2];
                    workingDirectory = args[3];
                    if (args[4] == "false") singleInstance = false;
                    if (args[5] == "true") verbText = "runas";
                }
                // The name "none" skips launching entirely.
                if (processName != "none") startProcess(processName, path, arguments, workingDirectory, singleInstance, verbText);
            }
            else
            {
                eventLogger("Must include arguments: <process name> <execute path> <arguments>(optional) <working directory>(optional) <single instance>(optional) <run as admin>(optional)", "warning");
            }
        }
        private static void startProcess(string processName, string path, string arguments, string workingDirectory, bool singleInstance, string verbText)
        {

            // An empty working directory falls back to the folder that holds the executable.
            if (workingDirectory == string.Empty) workingDirectory = Path.GetDirectoryName(path);
            Process p = new Process();

            // A "runas" verb asks for an elevated start; the empty default gives a normal start.
            p.StartInfo = new ProcessStartInfo(path, arguments)
            {
                WorkingDirectory = workingDirectory, Verb=verbText
            };
            try {
                Thread.Sleep(800);
                // When a match owned by the current user exists and singleInstance is true, the
                // existing window is restored instead of starting a new process. Any exception
                // from the check or the start is logged as an error.
                if (isProcessRunning(processName) & singleInstance)
                {
                    restoreProcess(processName);
                } 
                else
                {
                    p.Start();
                }
            }

            catch (Exception ex)
            {
                eventLogger(ex.Message, "error");
            }
        }

        private static bool isProcessRunning(string processName)
        {
            string loggedInUser = getLoggedInUserName();
            foreach (Process pr in Process.GetProcesses())
            {
                if (pr.ProcessName.Contains(processName))
                {
                    if (loggedInUser == getProcessOwnerName(processName)) return true; 
                }
            }
            return false;
        }
        /// <summary>
        /// Each process whose file name equals processName exactly has its main window restored and
        /// focused, so several matches are brought forward in turn.
        /// </summary>
        private static void restoreProcess(string processName)
        {
            foreach (Process pr in Process.GetProcesses())
            {
                     // Mono may name a process by its program's whole path, so the file name is compared.
                     if (Path.GetFileName(pr.ProcessName) == processName)
                     {
                         IntPtr handle = pr.MainWindowHandle;
                         ShowWindow(handle, SW_RESTORE);
                          SetForegroundWindow(handle);
                     }
            }
        }
        /// <summary>
        /// Event types other than "warning" and "error" are written as Information entries.
        /// </summary>
        private static void eventLogger(string eventMsg, string eventType)
        {
            // Writing with the "LorsaTra" source assumes that source is registered in the
            // Application log.
            EventLog eventLog = new EventLog("Application");
            eventLog.Source = "LorsaTra";

            switch (eventType)
            {
                case "warning":
                    eventLog.WriteEntry(eventMsg, EventLogEntryType.Warning);
                    break;
                case "error":
                    eventLog.WriteEntry(eventMsg, EventLogEntryType.Error);
                    break;

                default:
                    eventLog.WriteEntry(eventMsg, EventLogEntryType.Information);
                    break;
            }
            eventLog.Dispose();
        }
        private static string getProcessOwnerName(string processName)
        {
            string ownerName = "NO OWNER";
            // Backslashes and double quotes are escaped so the name fits inside the quoted WQL
            // literal.
            string escapedName = processName.Replace("\\", "\\\\").Replace("\"", "\\\"");
            string query = "Select * from Win32_Process Where Name = \"" + escapedName + ".exe\"";

            string loggedInUser = getLoggedInUserName();

            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
            using (ManagementObjectCollection processList = searcher.Get())
            foreach (ManagementObject obj in processList)
            {
                using (obj) try
                {
                    String[] args = new String[] { string.Empty, string.Empty };
                    // GetOwner fills args with the user first and the domain second.
                    int returnVal = Convert.ToInt32(obj.InvokeMethod("GetOwner", args));
                    // A return of zero means the owner was read; an empty domain gives the bare
                    // user name.
                    if (returnVal == 0)
                    {
                        // return DOMAIN\user
                        if (args[1] == string.Empty) ownerName = args[0];
                        else ownerName = args[1] + "\\" + args[0];
                    }

                    // The first owner equal to the current user is returned at once. Otherwise the
                    // last owner read, or "NO OWNER", comes back after the loop. The empty catch
                    // lets the remaining processes still be checked.
                    if (ownerName == loggedInUser) return ownerName;

                }
                catch
                {
                }
            }

            return ownerName;
        }

        /// <summary>
        /// Gives the identity of this process, which is compared with the owner strings built
        /// above.
        /// </summary>
        private static string getLoggedInUserName()
        {
            using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
            {
                return identity.Name;
            }
        }
    }
}
