using System;
using System.Runtime.InteropServices;

namespace Alnenix.SecureLockdown.Utilities
{
    public static class AlnenixWin32
    {
        public const uint RIM_TYPEKEYBOARD = 1;
        public const uint EWX_LOGOFF = 0, EWX_SHUTDOWN = 1, EWX_REBOOT = 2, EWX_FORCE = 4;

        [StructLayout(LayoutKind.Sequential)]
        public struct RAWINPUTDEVICELIST
        {
            public IntPtr hDevice;
            public uint dwType;
        }

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool ExitWindowsEx(uint uFlags, uint dwReason);
    }
}
