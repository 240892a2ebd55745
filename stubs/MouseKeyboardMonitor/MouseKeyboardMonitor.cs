// Stand-in for the Windows keyboard hooks of MouseKeyboardMonitor. BlockSystemKeys records and
// logs (stderr) whether the system keys are blocked; HotKeySetsListener raises its event when
// Alt+Shift+S is pressed, by grabbing that chord on the X display through libX11.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace MouseKeyboardMonitor
{
    public class BlockSystemKeys
    {
        public bool IsBlocked { get; private set; }

        public void Block()
        {
            IsBlocked = true;
            Console.Error.WriteLine("MouseKeyboardMonitor: system keys blocked");
        }

        public void Unblock()
        {
            IsBlocked = false;
            Console.Error.WriteLine("MouseKeyboardMonitor: system keys unblocked");
        }
    }

    public class GlobalHook
    {
        public static class GlobalHookNativeMethods
        {
            public delegate void WinEventProc(IntPtr hWinEventHook, uint eventType, IntPtr hwnd, int idObject, int idChild, uint dwEventThread, uint dwmsEventTime);
        }
    }
}

namespace MouseKeyboardMonitor.HotKeys
{
    /// <summary>Raises HotKeysPressed (on its own thread) each time Alt+Shift+S is pressed.</summary>
    public class HotKeySetsListener : IDisposable
    {
        const int KeyPress = 2, GrabModeAsync = 1;
        const uint ShiftMask = 1, LockMask = 2, Mod1Mask = 8, Mod2Mask = 16, KeyPressMask = 1;
        const ulong XK_s = 0x73;

        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11.so.6")] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")] static extern byte XKeysymToKeycode(IntPtr display, ulong keysym);
        [DllImport("libX11.so.6")] static extern int XGrabKey(IntPtr display, int keycode, uint modifiers, IntPtr window, bool ownerEvents, int pointerMode, int keyboardMode);
        [DllImport("libX11.so.6")] static extern int XSelectInput(IntPtr display, IntPtr window, long mask);
        [DllImport("libX11.so.6")] static extern int XPending(IntPtr display);
        [DllImport("libX11.so.6")] static extern int XNextEvent(IntPtr display, IntPtr xevent);
        [DllImport("libX11.so.6")] static extern int XFlush(IntPtr display);

        readonly Thread _thread;
        volatile bool _stop;

        public event EventHandler HotKeysPressed;

        public HotKeySetsListener()
        {
            _thread = new Thread(listen) { IsBackground = true, Name = "HotKeySetsListener" };
            _thread.Start();
        }

        void listen()
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            if (display == IntPtr.Zero) return;
            IntPtr root = XDefaultRootWindow(display);
            int keycode = XKeysymToKeycode(display, XK_s);
            // The chord is grabbed with and without Caps Lock and Num Lock, which X counts as modifiers.
            foreach (uint extra in new uint[] { 0, LockMask, Mod2Mask, LockMask | Mod2Mask })
                XGrabKey(display, keycode, Mod1Mask | ShiftMask | extra, root, false, GrabModeAsync, GrabModeAsync);
            XSelectInput(display, root, KeyPressMask);
            XFlush(display);

            IntPtr xevent = Marshal.AllocHGlobal(192);
            try
            {
                while (!_stop)
                {
                    if (XPending(display) == 0) { Thread.Sleep(50); continue; }
                    XNextEvent(display, xevent);
                    if (Marshal.ReadInt32(xevent) == KeyPress) HotKeysPressed?.Invoke(this, EventArgs.Empty);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(xevent);
                XCloseDisplay(display);
            }
        }

        public void Dispose()
        {
            _stop = true;
        }
    }
}
