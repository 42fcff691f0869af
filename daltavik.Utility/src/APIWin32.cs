using System;
using System.Runtime.InteropServices;
using System.Text;

namespace daltavik.Utility
{
    /// <summary>
    /// Win32 API 声明
    /// </summary>
    public static class APIWin32
    {
        /// <summary>
        /// 0 (S_OK) when path holds the folder of csidl (5 My Documents, 14 My Videos).
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Ansi)]
        public static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, int dwFlags, StringBuilder lpszPath);

        [DllImport("shell32.dll", CharSet = CharSet.Ansi)]
        public static extern IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

        [DllImport("user32.dll")]
        public static extern int SetWindowRgn(IntPtr hWnd, IntPtr hRgn, bool bRedraw);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        /// <summary>
        /// 0 (S_OK) when szURL was saved as szFileName.
        /// </summary>
        [DllImport("urlmon.dll", CharSet = CharSet.Ansi)]
        public static extern int URLDownloadToFile([MarshalAs(UnmanagedType.IUnknown)] object pCaller, string szURL, string szFileName, int dwReserved, IntPtr lpfnCB);
    }
}
