/* Stand-in for the two calls of Windows' user32 that the program makes, built into libuser32.so. */
#include <stdint.h>

/* The same id for the same string in every process, in the range Windows gives (0xC000 to 0xFFFF). */
int RegisterWindowMessage(const char *message)
{
    uint32_t hash = 2166136261u;
    while (*message)
        hash = (hash ^ (uint8_t)*message++) * 16777619u;
    return 0xC000 + hash % 0x4000;
}

/* No other process is reached here. */
int PostMessage(void *hwnd, int msg, void *wparam, void *lparam)
{
    return 0;
}
