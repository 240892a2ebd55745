using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace Alnenix.SecureLockdown.Utilities
{
    public static class General
    {
        // Key and IV of the DES encryption that older settings used for stored passwords.
        internal static readonly byte[] _DESKey = { 0x41, 0x6C, 0x6E, 0x78, 0x53, 0x4C, 0x76, 0x32 };
        internal static readonly byte[] _DESIV = { 0x32, 0x76, 0x4C, 0x53, 0x78, 0x6E, 0x6C, 0x41 };

        /// <summary>
        /// The Windows version as 7, 8, 8.1 or 10, from the OS version (6.1, 6.2, 6.3, 10.0).
        /// </summary>
        public static readonly double _OSVer = osVersion(Environment.OSVersion.Version);

        static double osVersion(Version v)
        {
            if (v.Major == 6 && v.Minor == 1) return 7;
            if (v.Major == 6 && v.Minor == 2) return 8;
            if (v.Major == 6 && v.Minor == 3) return 8.1;
            return v.Major;
        }

        /// <summary>
        /// Reads a value under HKCU. An absent key or value reads as default(T); for bool, a DWORD
        /// 1 is true and anything else false.
        /// </summary>
        public static T GetRegVal<T>(string subKey, string name)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(subKey, false))
            {
                object val = rk?.GetValue(name);
                if (val == null) return default(T);
                if (typeof(T) == typeof(bool)) return (T)(object)(Convert.ToInt32(val) == 1);
                if (val is T typed) return typed;
                return (T)Convert.ChangeType(val, typeof(T));
            }
        }

        /// <summary>
        /// Writes a value under HKCU, or under the given hive: bool as DWORD 1/0, numbers as
        /// DWORD, text as a string and string arrays as a multi-string.
        /// </summary>
        public static void SetRegVal(string subKey, string name, object value, RegistryKey hive = null)
        {
            using (RegistryKey rk = (hive ?? Registry.CurrentUser).CreateSubKey(subKey))
            {
                if (value is bool b) rk.SetValue(name, b ? 1 : 0, RegistryValueKind.DWord);
                else if (value is string[] list) rk.SetValue(name, list, RegistryValueKind.MultiString);
                else if (value is string s) rk.SetValue(name, s, RegistryValueKind.String);
                else rk.SetValue(name, Convert.ToInt32(value), RegistryValueKind.DWord);
                // Written through at once: Mono's registry can otherwise load the key again from
                // its file, without this value, for a reader on another thread (the lockdown's timers).
                rk.Flush();
            }
        }

        /// <summary>
        /// Writes one policy value (a name may start with its list's subkey, "List\\1") and
        /// records it in written as "HKCU\\key\\name" or "HKLM\\key\\name".
        /// </summary>
        public static void SetPolicy(List<string> written, RegistryKey hive, string key, string name, object data)
        {
            int list = name.LastIndexOf('\\');
            if (list >= 0)
            {
                key += "\\" + name.Substring(0, list);
                name = name.Substring(list + 1);
            }
            using (RegistryKey rk = hive.CreateSubKey(key))
                rk.SetValue(name, data, data is int ? RegistryValueKind.DWord : RegistryValueKind.String);
            written.Add((hive == Registry.LocalMachine ? "HKLM\\" : "HKCU\\") + key + "\\" + name);
        }

        /// <summary>Removes the policy values that SetPolicy recorded.</summary>
        public static void RemovePolicies(IEnumerable<string> written)
        {
            foreach (string value in written)
            {
                int hiveEnd = value.IndexOf('\\'), nameStart = value.LastIndexOf('\\');
                RegistryKey hive = value.StartsWith("HKLM") ? Registry.LocalMachine : Registry.CurrentUser;
                using (RegistryKey rk = hive.OpenSubKey(value.Substring(hiveEnd + 1, nameStart - hiveEnd - 1), true))
                    rk?.DeleteValue(value.Substring(nameStart + 1), false);
            }
        }

        /// <summary>
        /// True once an idle period when the system has been idle for the given minutes (or, with
        /// repeat, again every such minutes while it stays idle); lastFired records when.
        /// </summary>
        public static bool IsIdleFor(TimeSpan idle, int minutes, ref DateTime lastFired, bool repeat = false)
        {
            TimeSpan period = TimeSpan.FromMinutes(minutes);
            if (minutes <= 0 || idle < period) return false;
            if (lastFired > DateTime.Now - idle && !(repeat && DateTime.Now - lastFired >= period)) return false;
            lastFired = DateTime.Now;
            return true;
        }

        /// <summary>The SHA1 hash that Set Password stores, Base64 encoded.</summary>
        public static string HashSHA1Password(string plain)
        {
            using (SHA1 sha1 = SHA1.Create())
                return Convert.ToBase64String(sha1.ComputeHash(Encoding.UTF8.GetBytes(plain)));
        }

        public static bool VerifyHashSHA1Password(string plain, string stored)
        {
            return HashSHA1Password(plain) == stored;
        }

        /// <summary>Decrypts a Base64 DES value; throws when the value is not one.</summary>
        public static string DecryptDESValue(string value)
        {
            using (DES des = DES.Create())
            using (ICryptoTransform decryptor = des.CreateDecryptor(_DESKey, _DESIV))
            {
                byte[] data = Convert.FromBase64String(value);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>User Account Control is on when the EnableLUA policy is 1.</summary>
        public static bool IsUACEnabled()
        {
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Policies\\System", false))
                return rk != null && Convert.ToInt32(rk.GetValue("EnableLUA", 0)) == 1;
        }

        public static void CreateEventLogSource(string logName, string source)
        {
            EventLog.CreateEventSource(source, logName);
        }
    }
}
