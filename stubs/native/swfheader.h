/* Reads a movie's header (FWS, or CWS through zlib), as the player stand-ins need it. */
#ifndef STUBS_SWFHEADER_H
#define STUBS_SWFHEADER_H
#include <stdio.h>
#include <string.h>
#include <zlib.h>

struct swfinfo {
    int Version;
    int FrameXmax;
    int FrameYmax;
    int FrameRate;
    int FrameRateRemainder;
    int FrameCount;
};

/* n bits from bit position *pos of data, most significant first. */
static unsigned swf_bits(const unsigned char *data, int *pos, int n)
{
    unsigned value = 0;
    for (int i = 0; i < n; i++, (*pos)++)
        value = (value << 1) | ((data[*pos / 8] >> (7 - *pos % 8)) & 1);
    return value;
}

static int swf_signed_bits(const unsigned char *data, int *pos, int n)
{
    unsigned value = swf_bits(data, pos, n);
    if (n > 0 && (value & (1u << (n - 1))))
        return (int)(value | ~((1u << n) - 1));
    return (int)value;
}

/* 0 when info holds the header of path; -1 when the file can't be read or is no SWF. */
static int swf_read_header(const char *path, struct swfinfo *info)
{
    unsigned char head[8], body[32];
    FILE *f = fopen(path, "rb");
    if (!f)
        return -1;
    size_t got = fread(head, 1, 8, f);
    int ok = got == 8 && (head[0] == 'F' || head[0] == 'C') && head[1] == 'W' && head[2] == 'S';
    size_t body_len = 0;
    if (ok && head[0] == 'F') {
        body_len = fread(body, 1, sizeof body, f);
    } else if (ok) {
        unsigned char packed[4096];
        size_t packed_len = fread(packed, 1, sizeof packed, f);
        z_stream z;
        memset(&z, 0, sizeof z);
        ok = inflateInit(&z) == Z_OK;
        if (ok) {
            z.next_in = packed;
            z.avail_in = (uInt)packed_len;
            z.next_out = body;
            z.avail_out = sizeof body;
            int rc = inflate(&z, Z_SYNC_FLUSH);
            ok = rc == Z_OK || rc == Z_STREAM_END || rc == Z_BUF_ERROR;
            body_len = sizeof body - z.avail_out;
            inflateEnd(&z);
        }
    }
    fclose(f);
    if (!ok || body_len < 1)
        return -1;
    int pos = 0;
    int nbits = (int)swf_bits(body, &pos, 5);
    size_t rect_bytes = (size_t)(5 + 4 * nbits + 7) / 8;
    if (body_len < rect_bytes + 4)
        return -1;
    int xmin = swf_signed_bits(body, &pos, nbits), xmax = swf_signed_bits(body, &pos, nbits);
    int ymin = swf_signed_bits(body, &pos, nbits), ymax = swf_signed_bits(body, &pos, nbits);
    const unsigned char *rest = body + rect_bytes;
    info->Version = head[3];
    info->FrameXmax = (xmax - xmin) / 20;
    info->FrameYmax = (ymax - ymin) / 20;
    /* The rate is 8.8 fixed point; the remainder is its fraction in hundredths, without a
     * trailing zero (12.5 gives 12 and 5, 29.97 gives 29 and 97), as the program shows "R.r". */
    int hundredths = (rest[0] * 100 + 128) / 256;
    info->FrameRateRemainder = hundredths % 10 == 0 ? hundredths / 10 : hundredths;
    info->FrameRate = rest[1];
    info->FrameCount = rest[2] | (rest[3] << 8);
    return 0;
}
#endif
