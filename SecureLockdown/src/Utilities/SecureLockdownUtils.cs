using System.Diagnostics;
using SecureLockdown;

namespace Alnenix.SecureLockdown.Utilities
{
    public static class SecureLockdownUtils
    {
        internal static string _SettingsKey => "Software\\Alnenix\\" + Functions._AppName;

        /// <summary>Secure Lockdown is on: the flag that EnableSecureLockdown sets.</summary>
        public static bool IsEnabled()
        {
            return General.GetRegVal<bool>(_SettingsKey, "IsEnabled");
        }

        /// <summary>At least count copies of this program run (for any user).</summary>
        public static bool IsRunning(int count)
        {
            return Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length >= count;
        }

        public static bool IsAlnenixPlayBox()
        {
            return General.GetRegVal<bool>(_SettingsKey, "AlnenixPlayBox");
        }
    }
}
