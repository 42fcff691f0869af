/*
 * Gathers hardware and system details from Windows through WMI and the .NET drive and environment
 * APIs. The private constructor calls each instance getter once and stores the results in public
 * string fields. Instance() builds that object on first use and returns the same one afterwards,
 * so the fields hold values from the first call unless reassigned. Each instance getter catches
 * its own exceptions and returns "unknow", so one failed query still leaves the other fields
 * filled. The static methods run fresh queries on every call and share no state with that object.
 */
using System;
using System.Collections;
using System.Management;

namespace daltavik.Utility
{
    /// <summary>
    /// 计算机信息单例类
    /// </summary>
    public class ComputerInfo
    {

        /// <summary>
        /// cpu信息
        /// </summary>
        public string CpuID;
        /// <summary>
        /// Mac信息
        /// </summary>
        public string MacAddress;
        /// <summary>
        /// 磁盘信息
        /// </summary>
        public string DiskID;
        /// <summary>
        /// IP地址信息
        /// </summary>
        public string IpAddress;
        /// <summary>
        /// 登录用户信息
        /// </summary>
        public string LoginUserName;
        /// <summary>
        /// 计算机名称
        /// </summary>
        public string ComputerName;
        /// <summary>
        /// 系统类型
        /// </summary>
        public string SystemType;
        /// <summary>
        /// 物理内存
        /// </summary>
        public string TotalPhysicalMemory;

        //单例
        private static ComputerInfo _instance;

        /// <summary>
        /// 获取单例
        /// </summary>
        /// <returns></returns>
        public static ComputerInfo Instance()
        {
            // Lazy creation: the first call runs every WMI query in the constructor, so it is the
            // slow one; later calls return the same object without querying again.
            if (_instance == null)
                _instance = new ComputerInfo();
            return _instance;

        }
        /// <summary>
        /// Private, so callers reach the object only through Instance(). No step below depends on
        /// another's result; each getter runs its own query.
        /// </summary>
        private ComputerInfo()
        {
            //赋值
            CpuID = GetCpuID();
            MacAddress = GetMacAddress();
            DiskID = GetDiskID();
            IpAddress = GetIPAddress();
            LoginUserName = GetUserName();
            SystemType = GetSystemType();
            TotalPhysicalMemory = GetTotalPhysicalMemory();
            ComputerName = GetComputerName();

        }
        /// <summary>
        /// 获取cpu序列号
        /// </summary>
        /// <returns></returns>
        private string GetCpuID()
        {
            try
            {
                //获取CPU序列号代码
                string cpuInfo = "";

                var cimobject1 = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc1 = cimobject1.GetInstances();
                // Every processor overwrites cpuInfo, so on a machine with two processors the
                // second one's ProcessorId is kept; with no instances the result is an empty
                // string.
                foreach (ManagementObject mo in moc1)
                {
                    // If ProcessorId is null, calling ToString on it throws, and the catch turns
                    // the whole result into "unknow".
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                }
                moc1.Dispose();
                cimobject1.Dispose();
                moc1 = null;
                cimobject1 = null;
                return cpuInfo;
            }
            catch
            {
                return "unknow";
            }


        }
        /// <summary>
        /// 获取网卡硬件地址
        /// </summary>
        /// <returns></returns>
        private string GetMacAddress()
        {
            try
            {
                //获取网卡硬件地址
                string mac = "";
                var cimobject = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = cimobject.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                }
                moc.Dispose();
                cimobject.Dispose();
                moc = null;
                cimobject = null;
                return mac;
            }
            catch
            {
                return "unknow";
            }

        }
        /// <summary>
        /// 获取IP地址
        /// </summary>
        /// <returns></returns>
        private string GetIPAddress()
        {
            try
            {
                //获取IP地址
                string st = "";
                var cimobject = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = cimobject.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                }
                moc.Dispose();
                cimobject.Dispose();
                moc = null;
                cimobject = null;
                return st;
            }
            catch
            {
                return "unknow";
            }

        }
        /// <summary>
        /// 获取硬盘ID
        /// </summary>
        /// <returns></returns>
        private string GetDiskID()
        {
            try
            {
                //获取硬盘ID
                String HDid = "";
                var cimobject1 = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection moc1 = cimobject1.GetInstances();
                foreach (ManagementObject mo in moc1)
                {
                    // Convert.ToString turns a null SerialNumber into an empty string instead of
                    // throwing, unlike the ToString calls in the other getters; as with the
                    // processor loop, the last disk enumerated wins.
                    HDid = Convert.ToString(mo.Properties["SerialNumber"].Value);
                }
                moc1.Dispose();
                cimobject1.Dispose();
                moc1 = null;
                cimobject1 = null;
                return HDid;
            }
            catch
            {
                return "unknow";
            }

        }
        /// <summary>
        /// 获取操作系统登录用户名
        /// </summary>
        /// <returns></returns>
        private string GetUserName()
        {
            try
            {
                //操作系统登录用户名  
                string st = "";
                // Win32_ComputerSystem has one instance per machine, so this loop runs once.
                var cimobject = new ManagementClass("Win32_ComputerSystem");
                ManagementObjectCollection moc = cimobject.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // A null UserName makes ToString throw, so the result becomes "unknow" rather
                    // than an empty string.
                    st = mo["UserName"].ToString();
                }
                moc.Dispose();
                cimobject.Dispose();
                moc = null;
                cimobject = null;
                return st;
            }
            catch
            {
                return "unknow";
            }

        }
        private string GetSystemType()
        {
            try
            {
                string st = "";
                var cimobject = new ManagementClass("Win32_ComputerSystem");
                ManagementObjectCollection moc = cimobject.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // SystemType is passed on as WMI reports it, e.g. "x64-based PC".
                    st = mo["SystemType"].ToString();
                }
                moc.Dispose();
                cimobject.Dispose();
                moc = null;
                cimobject = null;
                return st;
            }
            catch
            {
                return "unknow";
            }
        }
        private string GetTotalPhysicalMemory()
        {
            try
            {
                string st = "";
                var cimobject = new ManagementClass("Win32_ComputerSystem");
                ManagementObjectCollection moc = cimobject.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // The value is the raw byte count with no unit, e.g. "17179869184" for 16 GB;
                    // GetTotalMemorySize reports a different class's figure in KB.
                    st = mo["TotalPhysicalMemory"].ToString();
                }
                moc.Dispose();
                cimobject.Dispose();
                moc = null;
                cimobject = null;
                return st;
            }
            catch
            {
                return "unknow";
            }
        }
        private string GetComputerName()
        {
            try
            {
                // A missing variable yields null rather than an exception, so ComputerName can end
                // up null instead of "unknow".
                return Environment.GetEnvironmentVariable("ComputerName");
            }
            catch
            {
                return "unknow";
            }
        }
        private string GetComputerUserName()
        {
            try
            {
                return Environment.GetEnvironmentVariable("UserName");
            }
            catch
            {
                return "unknow";
            }
        }


        /// <summary>
        /// 获得CPU名称
        /// </summary>
        /// <returns></returns>
        public static string GetCPUName()
        {
            try
            {
                var cimobject1 = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc1 = cimobject1.GetInstances();
                foreach (ManagementObject mo in moc1)
                {
                    // Returns the first processor's Name on the first pass, where GetCpuID keeps
                    // the last; the fallback text here is "Unknown.", spelled differently from the
                    // instance getters' "unknow", so checks for a failure must test each string.
                    return mo["Name"].ToString();
                }
                return "Unknown.";
            }
            catch
            {
                return "Unknown.";
            }
        }

        /// <summary>
        /// 获得内存
        /// </summary>
        /// <returns></returns>
        public static string GetTotalMemorySize()
        {
            try
            {
                var cimobject1 = new ManagementClass("Win32_OperatingSystem");
                ManagementObjectCollection moc1 = cimobject1.GetInstances();
                foreach (ManagementObject mo in moc1)
                {
                    // TotalVisibleMemorySize is in kilobytes, so 16777216 becomes "16777216KB",
                    // with no space before the unit, unlike the " MB" results of the disk methods.
                    return mo["TotalVisibleMemorySize"].ToString() + "KB";
                }
                return "Unknown.";
            }
            catch
            {
                return "Unknown.";
            }
        }

        /// <summary>
        /// 获得存储属性
        /// </summary>
        /// <param name="aDrive"></param>
        /// <returns></returns>
        public static string GetTotalDiscSpace(string aDrive)
        {
            string totalSpace = string.Empty;
            System.IO.DriveInfo[] theDrives = System.IO.DriveInfo.GetDrives();
            foreach (System.IO.DriveInfo d in theDrives)
            {
                // aDrive needs at least three characters, such as "C:\\Videos\\a.swf", which gives
                // "C:\\" to match DriveInfo.Name. A shorter string or null throws, since there is
                // no catch here. The comparison ignores case, so "c:\\" matches "C:\\" too.
                if (string.Equals(d.Name, aDrive.Substring(0, 3), StringComparison.OrdinalIgnoreCase))
                {
                    // 1048576 is 1024 × 1024; long division drops the remainder, so 500107862016
                    // bytes gives "476940 MB". If no drive name matches, the empty string set
                    // above is returned.
                    totalSpace = (d.TotalSize / 1048576).ToString() + " MB";
                    break;
                }
            }
            return totalSpace;
        }
        /// <summary>
        /// 获取剩余空间
        /// </summary>
        /// <param name="aDrive"></param>
        /// <returns></returns>
        public static string GetFreeDiscSpace(string aDrive)
        {
            string freeSpace = string.Empty;
            System.IO.DriveInfo[] theDrives = System.IO.DriveInfo.GetDrives();
            foreach (System.IO.DriveInfo d in theDrives)
            {
                // Matches the drive exactly as GetTotalDiscSpace does, with the same need for at
                // least three characters.
                if (string.Equals(d.Name, aDrive.Substring(0, 3), StringComparison.OrdinalIgnoreCase))
                {
                    // TotalFreeSpace counts all free bytes on the volume, including any the
                    // current user cannot use under a quota; it is floored to whole MB as above.
                    freeSpace = (d.TotalFreeSpace / 1048576).ToString() + " MB";
                    break;
                }
            }
            return freeSpace;
        }
        /// <summary>
        /// 获取IP---GetIPAddressMethod，获取第一个
        /// </summary>
        /// <returns></returns>
        public static string GetIPAddressMethod()
        {
            //获取所有ip地址,第一个
            string[] arry1 = GetAllIPAddress();
            // An empty array covers both no enabled adapters and a failed query, since
            // GetAllIPAddress swallows errors; either way the loopback address is returned.
            if (arry1.Length > 0)
            {
                // The order comes from WMI's adapter enumeration and each adapter's own IPAddress
                // array; no sorting or address-family filter is applied.
                return arry1[0];
            }
            else
            {
                return "127.0.0.1";
            }
        }
        /// <summary>
        /// 获取所有IP
        /// </summary>
        /// <returns></returns>
        public static string[] GetAllIPAddress()
        {
            // Starting from an empty array means a failure returns a zero-length array, never
            // null.
            ArrayList ipcoll = new ArrayList();
            string[] ipaddress = new string[0];
            try
            {
                var ms = new ManagementScope("root\\cimv2");
                ms.Connect();
                // Only adapters with IP enabled are returned, and only their IPAddress property is
                // fetched.
                var q = new ObjectQuery("Select IPAddress from Win32_NetworkAdapterConfiguration where IPEnabled=TRUE");
                var mos = new ManagementObjectSearcher(ms, q);
                ManagementObjectCollection adapters = mos.Get();
                foreach (ManagementObject adapter in adapters)
                {
                    // IPAddress is a string array that can hold several addresses per adapter; if
                    // it were null the cast-and-loop would throw, and since ipaddress is only
                    // assigned after all adapters, any exception discards every address already
                    // collected.
                    foreach (string s in (string[])adapter.Properties["IPAddress"].Value)
                    {
                        ipcoll.Add(s);
                    }
                }
                adapters.Dispose();
                mos.Dispose();
                ipaddress = (string[])ipcoll.ToArray(typeof(string));
            }
            catch (Exception)
            {

            }
            return ipaddress;
        }
    }
}
