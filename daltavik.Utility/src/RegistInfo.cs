/*
 * Declares the interop used to check a product registration in native code. A RegistrationInfo is
 * filled and passed by reference to checkRegCode, whose integer result is compared against the
 * NativeConstants status codes. getErrorInfo takes a status flag, a message and a code and returns
 * a text. CheckLicenseResult maps success onto the native registered status.
 */
using System;
using System.Management;
using System.Security;
using daltavik.Controls;
using System.Net.Sockets;

namespace daltavik.Utility
{
    /// <summary>
    /// Registe 的摘要说明
    /// </summary>
    public static class RegistInfo
    {
        /// <summary>
        /// Zero means registered. The 1000x values are the failure codes.
        /// </summary>
        public class NativeConstants
        {
            public const int TTS_CONVERTER_TTSREGLIB_H = 1;
            public const int REGISTER_STATUS_REGISTERED = 0;
            public const int REGISTER_STATUS_USERNAMEEMPTY = 10001;
            public const int REGISTER_STATUS_LICENSEEMPTY = 10002;
            public const int REGISTER_STATUS_LICENSEERROR = 10003;
            public const int REGISTER_STATUS_CANNOTREGISTER = 10004;
        }

        /// <summary>
        /// The fields are passed in declaration order, so the order must match the native
        /// structure. Each string is marshalled as an ANSI LPStr pointer.
        /// </summary>
        public struct RegistrationInfo
        {
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
            public string userName;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
            public string productName;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
            public string version;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
            public string companyName;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPStr)]
            public string md5LicenseCode;
        }

        public class NativeMethods
        {
            [System.Runtime.InteropServices.DllImportAttribute("reglib.dll", EntryPoint = "_checkRegCode@4")]
            public static extern int checkRegCode(ref RegistInfo.RegistrationInfo registrationInfo);

            [System.Runtime.InteropServices.DllImportAttribute("ttsMessageDll.dll", EntryPoint = "_getErrorInfo@12")]
            public static extern System.String getErrorInfo(int isRegister, String regMessage, int reg);
        }

        /// <summary>
        /// What the start keeps in ParamLists.IsRegist: OK is REGISTER_STATUS_REGISTERED.
        /// </summary>
        public enum CheckLicenseResult
        {
            R_READ_LICENSE_OK = NativeConstants.REGISTER_STATUS_REGISTERED,
            /// <summary>
            /// The value 1 matches none of the native failure codes, so those codes have no named
            /// member here.
            /// </summary>
            R_READ_LICENSE_ERROR = 1
        }
    }
}
