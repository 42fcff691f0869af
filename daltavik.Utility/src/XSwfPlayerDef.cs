using System.Runtime.InteropServices;

namespace daltavik.Utility
{
    /// <summary>
    /// Flash播放器的数据定义
    /// </summary>
    public static class XSwfPlayerDef
    {
        /// <summary>
        /// Header values of a movie: frame size in pixels, frame rate as integer part and
        /// remainder (8.8 fixed point), frame count.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct swfinfo
        {
            public int Version;
            public int FrameXmax;
            public int FrameYmax;
            public int FrameRate;
            public int FrameRateRemainder;
            public int FrameCount;
        }
    }
}
