/* Stand-in for the Flash player library (a renderer): it checks and remembers the movie it is
 * given and hands out blank frames of its size; nothing is played. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include "common.h"
#include "swfheader.h"

struct flashplayer_params {
    uint32_t cbSize;
    uint16_t file[260];
    int32_t flash_width;
    int32_t flash_height;
    void *hwndParent;
    int32_t crop_x, crop_y, crop_width, crop_height;
    uint16_t logo_file[260];
    int32_t logo_x, logo_y, logo_width, logo_height;
    int32_t logo_alpha;
    int32_t logo_deal;
    int32_t is_unregistered;
};

static int player_width, player_height;
static unsigned char *frame;

int get_swf_info(const char *file, struct swfinfo *info)
{
    char path[4096];
    snprintf(path, sizeof path, "%s", file);
    unix_path(path);
    return swf_read_header(path, info);
}

/* 0 when the file of params is a movie; it is then the current one. */
int flashplayer_new(const struct flashplayer_params *params)
{
    char path[4096];
    struct swfinfo info;
    utf16_to_utf8(params->file, 260, path, sizeof path);
    unix_path(path);
    if (swf_read_header(path, &info) != 0)
        return -1;
    player_width = params->flash_width > 0 ? params->flash_width : info.FrameXmax;
    player_height = params->flash_height > 0 ? params->flash_height : info.FrameYmax;
    return 0;
}

int flashplayer_release(void) { return 0; }
int flashplayer_pause(void) { return 0; }
int flashplayer_resume(void) { return 0; }
int flashplayer_set_fullview(int fullview) { return 0; }
int CreateLogFile(void) { return 0; }

/* A blank (white) 32-bit RGB frame of the movie's size; it stays valid until the next call. */
int flashplayer_get_current_bitmap(unsigned char **buffer, int *width, int *height, int *stride, int *pixel_format)
{
    free(frame);
    frame = malloc((size_t)player_width * player_height * 4 + 4);
    if (frame)
        memset(frame, 0xFF, (size_t)player_width * player_height * 4);
    *buffer = frame;
    *width = player_width;
    *height = player_height;
    *stride = player_width * 4;
    *pixel_format = 0x22009; /* PixelFormat.Format32bppRgb */
    return frame ? 0 : -1;
}
