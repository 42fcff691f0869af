using System;
using System.Runtime.InteropServices;

namespace daltavik.Utility
{
    /// <summary>
    /// 窗体间消息发送
    /// </summary>
    public static class WindowsSendMessage
    {
        private const int WM_COPYDATA = 0x004A;

        public enum Messages
        {
            /// <summary>
            /// WM_SIZE: the window was restored (wParam 0) or minimized (wParam 1).
            /// </summary>
            WM_USER_CONSTANT_MAXIMIZESHOW = 0x0005,
            WM_USER_LOAD_SKIN = 0x608
        }

        /// <summary>
        /// What a right click tells the skin editor: the control and the form it lies on.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct TAGWINDOWSMESSAGE
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string ControlName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string ControlType;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string FormName;
            public IntPtr FormHandle;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref COPYDATASTRUCT lParam);

        /// <summary>
        /// Sends data to hWnd as WM_COPYDATA with flag as its dwData.
        /// </summary>
        public static int SendCopyData(IntPtr hWnd, int flag, byte[] data)
        {
            COPYDATASTRUCT cds = new COPYDATASTRUCT();
            cds.dwData = new IntPtr(flag);
            cds.cbData = data.Length;
            cds.lpData = Marshal.AllocHGlobal(data.Length);
            try
            {
                Marshal.Copy(data, 0, cds.lpData, data.Length);
                return SendMessage(hWnd, WM_COPYDATA, IntPtr.Zero, ref cds).ToInt32();
            }
            finally
            {
                Marshal.FreeHGlobal(cds.lpData);
            }
        }
    }
}
