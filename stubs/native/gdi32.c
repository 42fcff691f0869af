/* Stand-in for Windows' gdi32: a region handle that SetWindowRgn's stand-in accepts. */
#include <stdint.h>

void *CreateRoundRectRgn(int left, int top, int right, int bottom, int width_ellipse, int height_ellipse)
{
    return (void *)(intptr_t)1;
}
