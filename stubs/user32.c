/*
 * Stand-in for user32.dll's LockWindowUpdate, a Windows API call that Mono has no library for.
 * Built by src/SyleNia.csproj into libuser32.so beside the program when it is not built on
 * Windows. As on Windows, one window at a time can be locked, and NULL unlocks it; drawing itself
 * is left to Mono's toolkit.
 */
#include <stddef.h>

static void *lockedWindow = NULL;

int LockWindowUpdate(void *hWndLock)
{
    if (hWndLock == NULL)
    {
        lockedWindow = NULL;
        return 1;
    }
    if (lockedWindow != NULL)
    {
        return 0;
    }
    lockedWindow = hWndLock;
    return 1;
}
