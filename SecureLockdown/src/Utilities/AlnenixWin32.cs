/*
 * Declares the Win32 constants, structures and user32 imports for logging off, shutting down,
 * showing windows and reading the last input time. GetIdleTime turns that last input time into an
 * idle duration.
 */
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

        public const int SW_MAXIMIZE = 3;

        [StructLayout(LayoutKind.Sequential)]
        public struct LASTINPUTINFO
        {
            public uint cbSize;
            public uint dwTime;
        }

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool ExitWindowsEx(uint uFlags, uint dwReason);

        [DllImport("user32.dll")]
        public static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>How long the system has had no keyboard or mouse input.</summary>
        public static TimeSpan GetIdleTime()
        {
            // GetLastInputInfo needs cbSize set to the structure's size before the call.
            LASTINPUTINFO info = new LASTINPUTINFO { cbSize = (uint)Marshal.SizeOf(typeof(LASTINPUTINFO)) };
            if (!GetLastInputInfo(ref info)) return TimeSpan.Zero;
            // Both counts are milliseconds that wrap around. The unchecked subtraction keeps the
            // gap right across a wrap: a tick count of -2147483000 and a last input of 2147483000
            // give 1296.
            int idle = unchecked(Environment.TickCount - (int)info.dwTime);
            return TimeSpan.FromMilliseconds(Math.Max(idle, 0));
        }
    }
}
