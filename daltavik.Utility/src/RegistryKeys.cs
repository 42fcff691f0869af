using Microsoft.Win32;

namespace daltavik.Utility
{
    /// <summary>
    /// 注册表读写
    /// </summary>
    public class RegistryKeys
    {
        private RegistryKey root;

        /// <summary>
        /// hive: "CURRENT_USER" or "LOCAL_MACHINE".
        /// </summary>
        public RegistryKeys(string hive)
        {
            root = hive == "LOCAL_MACHINE" ? Registry.LocalMachine : Registry.CurrentUser;
        }

        /// <summary>
        /// The value under path, or defaultValue when the key or the value is missing.
        /// </summary>
        public string GetRegVal(string path, string name, string defaultValue)
        {
            RegistryKey key = root.OpenSubKey(path);
            if (key == null)
            {
                return defaultValue;
            }
            object value = key.GetValue(name);
            key.Close();
            return value == null ? defaultValue : value.ToString();
        }

        public void CreateRegKey(string path)
        {
            root.CreateSubKey(path).Close();
        }

        public void SetRegVal(string path, string name, string value)
        {
            RegistryKey key = root.CreateSubKey(path);
            key.SetValue(name, value);
            key.Close();
        }
    }
}
