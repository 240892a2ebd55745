/*
 * Stand-in for the Windows desktop (user32.dll), mapped to libuser32.so by the programs'
 * App.config dllmap. Only the entry points the programs call: each writes one line naming
 * the call and its arguments to stderr and returns success.
 */
#include <stdio.h>
#include <stdint.h>
#include <stdlib.h>
#include <time.h>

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

typedef struct { unsigned int cbSize; unsigned int dwTime; } LASTINPUTINFO;

static unsigned int tick_count(void)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return (unsigned int)(now.tv_sec * 1000ULL + now.tv_nsec / 1000000);
}

static unsigned int load_time;
__attribute__((constructor)) static void loaded(void) { load_time = tick_count(); }

/*
 * The last input was when the library loaded: there is no input here. USER32_IDLE_MS, when set,
 * says instead how long ago it was (tests set it rather than wait).
 */
int GetLastInputInfo(LASTINPUTINFO *info)
{
    const char *idle = getenv("USER32_IDLE_MS");
    info->dwTime = idle ? tick_count() - (unsigned int)strtoul(idle, NULL, 10) : load_time;
    fprintf(stderr, "user32: GetLastInputInfo() = %u\n", info->dwTime);
    return 1;
}
