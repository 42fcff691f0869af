/*
 * Declares the interop surface for a native SWF conversion routine in XSwfDec.dll: target preset
 * strings, a message identifier, the SwfConvert entry point and the options struct it takes by
 * reference. A caller fills a SwfConvertOpts, passes it with an opaque pointer and a handle given
 * as hwndMessage, and gets an int back. The struct's field order and fixed string sizes set its
 * native memory layout, so they must match the native declaration.
 */
using System;
using System.Runtime.InteropServices;

namespace daltavik.Utility
{
    /// <summary>
    /// XSwf转换器
    /// </summary>
    public static class XSwfConvert
    {
        public class NativeConstants
        {
            public const string TARGET_PAL_VCD = "pal-vcd";
            public const string TARGET_NTSC_VCD = "ntsc-vcd";
            public const string TARGET_FILM_VCD = "film-vcd";
            public const string TARGET_PAL_SVCD = "pal-svcd";
            public const string TARGET_NTSC_SVCD = "ntsc-svcd";
            public const string TARGET_FILM_SVCD = "film-svcd";
            public const string TARGET_PAL_DVD = "pal-dvd";
            public const string TARGET_NTSC_DVD = "ntsc-dvd";
            public const string TARGET_FILM_DVD = "film-dvd";
            public const string TARGET_PAL_DV = "pal-dv";
            public const string TARGET_NTSC_DV = "ntsc-dv";
            public const string TARGET_FILM_DV = "film-dv";

            /** libx264 */
            public const string TARGET_IPOD_640 = "libx264-ipod640";
            public const string TARGET_IPOD_320 = "libx264-ipod320";
            /// <summary>
            /// Evaluates to 1025, one above the WM_USER base for application-defined window
            /// messages; a constant may refer to one declared after it.
            /// </summary>
            public const int CM_ON_PLAYER_END = WM_USER + 1;
            public const int WM_USER = 1024;
        };
        public const string SWF_CONVERT_INCLUDE_H_ = "";
        /// <summary>
        /// Because opts is ref, the native side receives a pointer to a marshaled copy of the
        /// struct.
        /// </summary>
        [DllImport("XSwfDec.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int SwfConvert(IntPtr param,
                                               ref SwfConvertOpts opts,
                                               IntPtr hwndMessage);

        /// <summary>
        /// Fields are laid out in declaration order, and each ByValTStr string is stored inline as
        /// UTF-16 characters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct SwfConvertOpts
        {
            public int cbSize;
            /// <summary>
            /// SizeConst counts characters including the terminating null, so outfile holds at most
            /// 255; longer values are truncated when marshaled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string outfile;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string format;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string target;
            public int device;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string vcodec;
            public int video_tag;
            public int video_bitrate;
            public int video_quality;
            public int frame_num;
            public int frame_den;
            public int width;
            public int height;
            public int aspect_width;
            public int aspect_height;
            public int video_disable;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string acodec;
            public int audio_tag;
            public int audio_bitrate;
            public int audio_quality;
            public int audio_sample_rate;
            public int audio_channels;
            public int audio_sample_bits;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string audio_lang;
            public int audio_source;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string audio_source_file;
        };
    }
}
