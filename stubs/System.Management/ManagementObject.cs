// Stand-in for WMI (System.Management): Mono's System.Management throws NotImplementedException.
// Only what LorsaTra calls: a Win32_Process query by name and the GetOwner method, answered from
// this machine's real processes (/proc) and their real owners (/etc/passwd); Dispose, as nothing is
// held between calls, frees nothing.
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string _query;

        public ManagementObjectSearcher(string queryString)
        {
            _query = queryString;
        }

        /// <summary>
        /// Answers "Select * from Win32_Process Where Name = "x.exe"": every running process
        /// whose program's file name plus ".exe" is x.exe (compared case-insensitively, as WMI
        /// does; Mono names some processes by their program's whole path).
        /// </summary>
        public ManagementObjectCollection Get()
        {
            Match m = Regex.Match(_query, "^\\s*select \\* from Win32_Process where Name\\s*=\\s*\"((?:[^\"\\\\]|\\\\.)*)\"\\s*$", RegexOptions.IgnoreCase);
            if (!m.Success) throw new ManagementException("Invalid query: " + _query);
            string name = Regex.Replace(m.Groups[1].Value, "\\\\(.)", "$1");

            var found = new List<ManagementObject>();
            foreach (Process p in Process.GetProcesses())
            {
                try
                {
                    if (string.Equals(Path.GetFileName(p.ProcessName) + ".exe", name, StringComparison.OrdinalIgnoreCase))
                        found.Add(new ManagementObject(p.Id));
                }
                catch (InvalidOperationException) { } // it has ended meanwhile

            }
            return new ManagementObjectCollection(found);
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> _items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            _items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        public void Dispose() { }
    }

    public class ManagementObject : IDisposable
    {
        private readonly int _processId;

        internal ManagementObject(int processId)
        {
            _processId = processId;
        }

        /// <summary>
        /// GetOwner fills args[0] with the owning user and args[1] with the domain (empty here)
        /// and returns 0; a process that has ended returns 2 (access denied), as WMI does.
        /// </summary>
        public object InvokeMethod(string methodName, object[] args)
        {
            if (methodName != "GetOwner") throw new ManagementException("Method not supported: " + methodName);

            string uid = null;
            try
            {
                foreach (string line in File.ReadAllLines("/proc/" + _processId + "/status"))
                    if (line.StartsWith("Uid:")) uid = line.Split(new[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries)[1];
            }
            catch (IOException) { }
            if (uid == null) return 2u;

            args[0] = uid;
            foreach (string entry in File.ReadAllLines("/etc/passwd"))
            {
                string[] fields = entry.Split(':');
                if (fields.Length > 2 && fields[2] == uid) { args[0] = fields[0]; break; }
            }
            args[1] = string.Empty;
            return 0u;
        }

        public void Dispose() { }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }
}
