/* Stand-in for XSwfDec.dll, the converter (renderer and encoder): instead of a video it writes,
 * at the output path, a text record of every option and player parameter it was handed. */
#include <stdint.h>
#include <stdio.h>
#include "common.h"

struct flashplayer_params {
    uint32_t cbSize;
    uint16_t file[260];
    int32_t flash_width, flash_height;
    void *hwndParent;
    int32_t crop_x, crop_y, crop_width, crop_height;
    uint16_t logo_file[260];
    int32_t logo_x, logo_y, logo_width, logo_height, logo_alpha, logo_deal, is_unregistered;
};

struct swf_convert_opts {
    int32_t cbSize;
    uint16_t outfile[256], format[64], target[64];
    int32_t device;
    uint16_t vcodec[64];
    int32_t video_tag, video_bitrate, video_quality, frame_num, frame_den, width, height,
        aspect_width, aspect_height, video_disable;
    uint16_t acodec[64];
    int32_t audio_tag, audio_bitrate, audio_quality, audio_sample_rate, audio_channels, audio_sample_bits;
    uint16_t audio_lang[8];
    int32_t audio_source;
    uint16_t audio_source_file[256];
};

#define TEXT(field, n) (utf16_to_utf8(field, n, text, sizeof text), text)

/* 0 when the record was written; -1 when it can't be. */
int SwfConvert(const struct flashplayer_params *player, const struct swf_convert_opts *o, void *hwnd)
{
    char path[1024], text[1024];
    utf16_to_utf8(o->outfile, 256, path, sizeof path);
    unix_path(path);
    FILE *f = fopen(path, "w");
    if (!f)
        return -1;
    fprintf(f, "outfile=%s\n", path);
    fprintf(f, "format=%s\n", TEXT(o->format, 64));
    fprintf(f, "target=%s\n", TEXT(o->target, 64));
    fprintf(f, "device=%d\n", o->device);
    fprintf(f, "vcodec=%s\n", TEXT(o->vcodec, 64));
    fprintf(f, "video_tag=%d\nvideo_bitrate=%d\nvideo_quality=%d\n", o->video_tag, o->video_bitrate, o->video_quality);
    fprintf(f, "frame_num=%d\nframe_den=%d\n", o->frame_num, o->frame_den);
    fprintf(f, "width=%d\nheight=%d\naspect_width=%d\naspect_height=%d\n", o->width, o->height, o->aspect_width, o->aspect_height);
    fprintf(f, "video_disable=%d\n", o->video_disable);
    fprintf(f, "acodec=%s\n", TEXT(o->acodec, 64));
    fprintf(f, "audio_tag=%d\naudio_bitrate=%d\naudio_quality=%d\n", o->audio_tag, o->audio_bitrate, o->audio_quality);
    fprintf(f, "audio_sample_rate=%d\naudio_channels=%d\naudio_sample_bits=%d\n", o->audio_sample_rate, o->audio_channels, o->audio_sample_bits);
    fprintf(f, "audio_lang=%s\n", TEXT(o->audio_lang, 8));
    fprintf(f, "audio_source=%d\n", o->audio_source);
    fprintf(f, "audio_source_file=%s\n", TEXT(o->audio_source_file, 256));
    if (player) {
        fprintf(f, "file=%s\n", TEXT(player->file, 260));
        fprintf(f, "flash_width=%d\nflash_height=%d\n", player->flash_width, player->flash_height);
        fprintf(f, "crop_x=%d\ncrop_y=%d\ncrop_width=%d\ncrop_height=%d\n", player->crop_x, player->crop_y, player->crop_width, player->crop_height);
        fprintf(f, "logo_file=%s\n", TEXT(player->logo_file, 260));
        fprintf(f, "logo_x=%d\nlogo_y=%d\nlogo_width=%d\nlogo_height=%d\n", player->logo_x, player->logo_y, player->logo_width, player->logo_height);
        fprintf(f, "logo_alpha=%d\nlogo_deal=%d\n", player->logo_alpha, player->logo_deal);
        fprintf(f, "is_unregistered=%d\n", player->is_unregistered);
    }
    return fclose(f) == 0 ? 0 : -1;
}
