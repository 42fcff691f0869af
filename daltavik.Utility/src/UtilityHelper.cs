using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace daltavik.Utility
{
    /// <summary>
    /// 结构体与内存转换
    /// </summary>
    public static class UtilityHelper
    {
        /// <summary>
        /// How many language versions each name of a profile holds; [0] is the one shown.
        /// </summary>
        internal const int LANGUAGE_COUNT = 2;

        /// <summary>
        /// All profiles of the profile folder: an array of tagProfile of profileNum entries.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct GroupProfile
        {
            public IntPtr profile;
            public int profileNum;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct tagProfile
        {
            public int groupId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = LANGUAGE_COUNT)]
            public IntPtr[] groupName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = LANGUAGE_COUNT)]
            public IntPtr[] displayName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = LANGUAGE_COUNT)]
            public IntPtr[] desc;
            [MarshalAs(UnmanagedType.LPStr)]
            public string format;
            [MarshalAs(UnmanagedType.LPStr)]
            public string extName;
            public int device;
            /// <summary>
            /// Array of tagConfigItem of configItemsNum entries.
            /// </summary>
            public IntPtr configItems;
            public int configItemsNum;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct tagConfigItem
        {
            [MarshalAs(UnmanagedType.LPStr)]
            public string name;
            /// <summary>
            /// Array of ListItem of listItemNum entries.
            /// </summary>
            public IntPtr listItems;
            public int listItemNum;
            public int defaultListIndex;
            public int readyOnly;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct ListItem
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = LANGUAGE_COUNT)]
            public IntPtr[] m_strName;
            [MarshalAs(UnmanagedType.LPStr)]
            public string m_strValue;
        }

        /// <summary>
        /// The bytes of a structure as it is laid out in unmanaged memory.
        /// </summary>
        public static byte[] StructToBytes(object structObj)
        {
            int size = Marshal.SizeOf(structObj);
            byte[] bytes = new byte[size];
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(structObj, buffer, false);
                Marshal.Copy(buffer, bytes, 0, size);
                Marshal.DestroyStructure(buffer, structObj.GetType());
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
            return bytes;
        }

        /// <summary>
        /// Reads count structures of T that lie one after another from p.
        /// </summary>
        public static List<T> MarshalPtrToStructArray<T>(IntPtr p, int count)
        {
            List<T> list = new List<T>();
            int size = Marshal.SizeOf(typeof(T));
            for (int i = 0; i < count; i++)
            {
                list.Add((T)Marshal.PtrToStructure(new IntPtr(p.ToInt64() + i * size), typeof(T)));
            }
            return list;
        }
    }
}
