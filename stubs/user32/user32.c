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
