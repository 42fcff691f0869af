/* Stand-in for Windows' user32: no window shaping here, and no other program's window to find or message. */
#include <stddef.h>

int SetWindowRgn(void *hwnd, void *region, int redraw)
{
    return 1;
}

void *FindWindow(const void *class_name, const void *window_name)
{
    return NULL;
}

long SendMessage(void *hwnd, int msg, void *wparam, void *lparam)
{
    return 0;
}
