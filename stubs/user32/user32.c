/*
 * Stand-in for the Windows desktop (user32.dll), mapped to libuser32.so by the programs'
 * App.config dllmap. Only the entry points the programs call: each writes one line naming
 * the call and its arguments to stderr and returns success.
 */
#include <stdio.h>
#include <stdint.h>

int ShowWindow(void *hWnd, unsigned int nCmdShow)
{
    fprintf(stderr, "user32: ShowWindow(%ld, %u)\n", (long)(intptr_t)hWnd, nCmdShow);
    return 1;
}

int SetForegroundWindow(void *hWnd)
{
    fprintf(stderr, "user32: SetForegroundWindow(%ld)\n", (long)(intptr_t)hWnd);
    return 1;
}

typedef struct { void *hDevice; unsigned int dwType; } RAWINPUTDEVICELIST;

/* One device: a keyboard (RIM_TYPEKEYBOARD). */
int GetRawInputDeviceList(RAWINPUTDEVICELIST *list, unsigned int *count, unsigned int size)
{
    fprintf(stderr, "user32: GetRawInputDeviceList(%s, %u, %u)\n", list ? "list" : "NULL", *count, size);
    if (list == NULL) { *count = 1; return 0; }
    if (*count < 1) { *count = 1; return -1; }
    list[0].hDevice = (void *)1;
    list[0].dwType = 1;
    return 1;
}

int ExitWindowsEx(unsigned int flags, unsigned int reason)
{
    fprintf(stderr, "user32: ExitWindowsEx(%u, %u)\n", flags, reason);
    return 1;
}
