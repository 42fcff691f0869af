/* Shared by the native stand-ins: Windows paths and UTF-16 strings as this machine takes them. */
#ifndef STUBS_COMMON_H
#define STUBS_COMMON_H
#include <stdint.h>
#include <stddef.h>

/* Backslashes, the Windows separators the program writes, become '/'. */
static inline void unix_path(char *path)
{
    for (; *path; path++)
        if (*path == '\\')
            *path = '/';
}

/* A UTF-16 string of at most n units (as ByValTStr lays it out) as UTF-8. */
static inline void utf16_to_utf8(const uint16_t *in, size_t n, char *out, size_t out_size)
{
    size_t o = 0;
    for (size_t i = 0; i < n && in[i] && o + 4 < out_size; i++) {
        uint32_t c = in[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && in[i + 1] >= 0xDC00 && in[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (in[++i] - 0xDC00);
        if (c < 0x80) out[o++] = (char)c;
        else if (c < 0x800) { out[o++] = 0xC0 | (c >> 6); out[o++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { out[o++] = 0xE0 | (c >> 12); out[o++] = 0x80 | ((c >> 6) & 0x3F); out[o++] = 0x80 | (c & 0x3F); }
        else { out[o++] = 0xF0 | (c >> 18); out[o++] = 0x80 | ((c >> 12) & 0x3F); out[o++] = 0x80 | ((c >> 6) & 0x3F); out[o++] = 0x80 | (c & 0x3F); }
    }
    out[o] = 0;
}
#endif
