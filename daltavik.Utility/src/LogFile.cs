/*
 * Binds the stdcall CreateLogFile entry point of XSwfPlayer.dll, which takes no arguments and
 * returns an int.
 */
using System.Runtime.InteropServices;

namespace daltavik.Utility
{
    /// <summary>
    /// 播放器日志
    /// </summary>
    public static class LogFile
    {
        public class NativeMethods
        {
            [DllImport("XSwfPlayer.dll", CallingConvention = CallingConvention.StdCall)]
            public static extern int CreateLogFile();
        }
    }
}
