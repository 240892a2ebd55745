/*
 * Runs LorsaTra.exe under mono as a separate process, with its stderr in a file and its event log
 * in files under a test folder. It then checks what was started by reading /proc: the command
 * line, the working directory and the number of processes carrying a name unique to the test.
 * Arguments are given by position: process name, program path, program arguments, working
 * directory, then the single-instance flag.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>Runs LorsaTra.exe under Mono as a user does, and reads what it did.</summary>
    [Collection("Machine")]
    public class LorsaTraTests : IDisposable
    {
        /// <summary>
        /// The configuration folder name is taken from the parent of the test output folder and
        /// reused for LorsaTra's own bin folder; the four ".." lead from the output folder up to
        /// the folder that holds both projects.
        /// </summary>
        static readonly string Exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "..", "..", "..", "..", "LorsaTra", "bin", new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name, "net48", "LorsaTra.exe"));

        readonly string _dir = Path.Combine(Path.GetTempPath(), "lorsatra-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Unique per test, so Started counts only processes this test caused.
        /// </summary>
        readonly string _name = "lt" + Guid.NewGuid().ToString("N").Substring(0, 10);
        readonly string _program;

        public LorsaTraTests()
        {
            Directory.CreateDirectory(Path.Combine(_dir, "bin"));
            // A copy of a small real program under a name that no other process has.
            _program = Path.Combine(_dir, "bin", _name);
            File.Copy("/bin/sleep", _program);
            Process.Start("chmod", "+x " + _program).WaitForExit();
        }

        public void Dispose()
        {
            foreach (Process p in Started)
                try { p.Kill(); p.WaitForExit(); } catch (InvalidOperationException) { } // it has ended already
            Directory.Delete(_dir, true);
        }

        // Mono names some processes by their program's whole path.
        Process[] Started => Process.GetProcesses().Where(p => { try { return Path.GetFileName(p.ProcessName) == _name; } catch (InvalidOperationException) { return false; } }).ToArray();

        int _exitCode;

        string Run(params string[] args)
        {
            // The started program inherits LorsaTra's stderr, so it goes to a file rather than a pipe.
            string err = Path.Combine(_dir, "stderr");
            // sh replaces itself with mono (exec), passing Exe as $0 and the quoted arguments as
            // $@, and sends fd 2 to the file; WaitForExit therefore waits for LorsaTra itself.
            var psi = new ProcessStartInfo("sh", "-c 'exec mono \"$0\" \"$@\" 2> \"" + err + "\"' \"" + Exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                UseShellExecute = false,
            };
            // Event log entries go to files that EventLog reads back.
            psi.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(_dir, "events");
            using (Process p = Process.Start(psi)) { p.WaitForExit(); _exitCode = p.ExitCode; }
            Thread.Sleep(300);
            return File.ReadAllText(err);
        }

        string EventLog => WindowHarness.EventLog(Path.Combine(_dir, "events"));

        static string CommandLine(Process p) => File.ReadAllText("/proc/" + p.Id + "/cmdline").Replace('\0', ' ').Trim();
        static string WorkingDirectory(Process p)
        {
            // /proc/<pid>/cwd is a link to the process's working directory, and readlink prints
            // its target.
            var psi = new ProcessStartInfo("readlink", "/proc/" + p.Id + "/cwd") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process readlink = Process.Start(psi)) return readlink.StandardOutput.ReadToEnd().Trim();
        }

        [Fact]
        public void StartsTheProgramWithItsArgumentsInItsOwnFolder()
        {
            // With no working directory argument, the program runs in its own folder, _dir/bin.
            Run(_name, _program, "30");
            Process started = Assert.Single(Started);
            Assert.Equal(_program + " 30", CommandLine(started));
            Assert.Equal(Path.Combine(_dir, "bin"), WorkingDirectory(started));
        }

        [Fact]
        public void StartsTheProgramInTheGivenWorkingDirectory()
        {
            Run(_name, _program, "30", _dir);
            Assert.Equal(_dir, WorkingDirectory(Assert.Single(Started)));
        }

        [Fact]
        public void SingleInstanceRestoresTheRunningCopyInsteadOfStartingAnother()
        {
            // The second run finds the first copy by name and restores it instead of starting
            // another: ShowWindow(0, 9), the Win32 restore command, and SetForegroundWindow appear
            // on stderr.
            Run(_name, _program, "30");
            string err = Run(_name, _program, "30");
            Assert.Single(Started);
            Assert.Contains("ShowWindow(0, 9)", err);
            Assert.Contains("SetForegroundWindow(0)", err);
        }

        [Fact]
        public void SingleInstanceFalseStartsASecondCopy()
        {
            Run(_name, _program, "30");
            // The fifth argument, false, turns single instance off; the fourth has to be given to
            // reach it.
            string err = Run(_name, _program, "30", _dir, "false");
            Assert.Equal(2, Started.Length);
            Assert.DoesNotContain("ShowWindow", err);
        }

        [Fact]
        public void ProcessNameNoneStartsNothing()
        {
            // With "none" as process name, LorsaTra exits with 0 and starts nothing.
            Run("none", _program, "30");
            Assert.Equal(0, _exitCode);
            Assert.Empty(Started);
        }

        [Fact]
        public void TooFewArgumentsLogsTheUsageWarning()
        {
            // With only one argument, a warning entry (EntryType 2) is logged under source
            // LorsaTra.
            Run(_name);
            Assert.Contains("Source: LorsaTra", EventLog);
            Assert.Contains("EntryType: 2", EventLog);
            Assert.Contains("Must include arguments", EventLog);
        }

        [Fact]
        public void APathThatCannotStartLogsTheError()
        {
            // A program that cannot start gives an error entry (EntryType 1) and no process.
            Run(_name, Path.Combine(_dir, "missing"), "30");
            Assert.Empty(Started);
            Assert.Contains("EntryType: 1", EventLog);
        }
    }
}
