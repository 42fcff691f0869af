/*
 * Declares the stdcall entry points of XSwfPlayer.dll and the parameter block its player start
 * call reads. A caller fills FLASHPLAYERPARAMS, copies it into unmanaged memory and passes that
 * address to flashplayer_new. Pause, resume, full view, frame capture and release take no player
 * handle or parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace daltavik.Utility
{
    /// <summary>
    /// Flash播放器 (XSwfPlayer.dll)
    /// </summary>
    public static class XSwfPlayerforWin
    {
        /// <summary>
        /// Field order forms the native layout that flashplayer_new and SwfConvert read.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct FLASHPLAYERPARAMS
        {
            public uint cbSize;
            /// <summary>
            /// With CharSet.Unicode each path is stored inline as 260 UTF-16 characters; a longer
            /// string is cut to 259 characters plus the terminating null.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string file;
            public int flash_width;
            public int flash_height;
            public IntPtr hwndParent;
            public int crop_x;
            public int crop_y;
            public int crop_width;
            public int crop_height;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string logo_file;
            public int logo_x;
            public int logo_y;
            public int logo_width;
            public int logo_height;
            public int logo_alpha;
            public int logo_deal;
            public int is_unregistered;
        }

        public class NativeMethods
        {
            /// <summary>
            /// param is the address of an unmanaged FLASHPLAYERPARAMS, not the struct itself, so
            /// the caller allocates and frees that memory.
            /// </summary>
            [DllImport("XSwfPlayer.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int flashplayer_new(IntPtr param);

            [DllImport("XSwfPlayer.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int flashplayer_release();

            [DllImport("XSwfPlayer.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int flashplayer_pause();

            [DllImport("XSwfPlayer.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int flashplayer_resume();

            [DllImport("XSwfPlayer.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int flashplayer_set_fullview(int fullview);

            /// <summary>
            /// Each argument is passed by reference so the library can write back the frame's
            /// address, width, height, row stride in bytes and pixel format.
            /// </summary>
            [DllImport("XSwfPlayer.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int flashplayer_get_current_bitmap(ref IntPtr buffer, ref int width, ref int height, ref int stride, ref int pixelFormat);

            /// <summary>
            /// file is an ANSI path; 0 means info was filled from the file's header.
            /// </summary>
            [DllImport("XSwfPlayer.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int get_swf_info(IntPtr file, ref XSwfPlayerDef.swfinfo info);
        }
    }
}
