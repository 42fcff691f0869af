/*
 * Turns a folder of profile XML into the nested unmanaged arrays described by UtilityHelper's
 * structs, and writes a GroupProfile to an address the caller supplies. praseXMLFolder reads each
 * file's Profile elements through ReadProfile. ReadProfile builds the Item arrays first, then the
 * Config arrays, so each inner pointer exists before ToArray copies out the outer struct that
 * holds it. Names gives each translated text one ANSI allocation per language slot.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using daltavik.Utility;

namespace WinMessage
{
    /// <summary>
    /// 输出格式配置文件解析
    /// </summary>
    public static class XmlHelper
    {
        /// <summary>
        /// Reads every *.xml profile file of folder, in name order, into the GroupProfile at
        /// groupProfile. A file is
        /// &lt;Profiles&gt;&lt;Profile groupId="1" groupName=".." displayName=".." desc=".." format=".." extName=".." device="0"&gt;
        /// &lt;Config name="s" default="0" readOnly="0"&gt;&lt;Item name="640x480" value="640x480"/&gt;...
        /// The arrays stay in unmanaged memory for the life of the program.
        /// Returns 0 on success, -1 when the folder is missing or a file can't be read.
        /// </summary>
        public static int praseXMLFolder(string folder, IntPtr groupProfile)
        {
            try
            {
                List<UtilityHelper.tagProfile> profiles = new List<UtilityHelper.tagProfile>();
                string[] files = Directory.GetFiles(folder, "*.xml");
                // Files are sorted ordinally so the profile order does not depend on the order
                // GetFiles returns; "B.xml" comes before "a.xml".
                Array.Sort(files, StringComparer.Ordinal);
                foreach (string file in files)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(file);
                    // Only Profile elements directly under the root element are read.
                    foreach (XmlElement profile in doc.DocumentElement.SelectNodes("Profile"))
                    {
                        profiles.Add(ReadProfile(profile));
                    }
                }
                UtilityHelper.GroupProfile result = new UtilityHelper.GroupProfile();
                result.profile = ToArray(profiles);
                result.profileNum = profiles.Count;
                // fDeleteOld is false, so whatever lies at groupProfile is overwritten without
                // being freed; the caller must supply at least Marshal.SizeOf(GroupProfile) bytes.
                Marshal.StructureToPtr(result, groupProfile, false);
                return 0;
            }
            catch (Exception)
            {
                // Any exception ends the whole read with -1, including a number attribute that is
                // missing or not an integer.
                return -1;
            }
        }

        private static UtilityHelper.tagProfile ReadProfile(XmlElement profile)
        {
            UtilityHelper.tagProfile p = new UtilityHelper.tagProfile();
            // GetAttribute returns an empty string for a missing attribute, and Convert.ToInt32
            // throws on it.
            p.groupId = Convert.ToInt32(profile.GetAttribute("groupId"));
            p.groupName = Names(profile.GetAttribute("groupName"));
            p.displayName = Names(profile.GetAttribute("displayName"));
            p.desc = Names(profile.GetAttribute("desc"));
            p.format = profile.GetAttribute("format");
            p.extName = profile.GetAttribute("extName");
            p.device = Convert.ToInt32(profile.GetAttribute("device"));
            List<UtilityHelper.tagConfigItem> configs = new List<UtilityHelper.tagConfigItem>();
            foreach (XmlElement config in profile.SelectNodes("Config"))
            {
                UtilityHelper.tagConfigItem c = new UtilityHelper.tagConfigItem();
                c.name = config.GetAttribute("name");
                c.defaultListIndex = Convert.ToInt32(config.GetAttribute("default"));
                c.readyOnly = Convert.ToInt32(config.GetAttribute("readOnly"));
                List<UtilityHelper.ListItem> items = new List<UtilityHelper.ListItem>();
                foreach (XmlElement item in config.SelectNodes("Item"))
                {
                    UtilityHelper.ListItem i = new UtilityHelper.ListItem();
                    i.m_strName = Names(item.GetAttribute("name"));
                    i.m_strValue = item.GetAttribute("value");
                    items.Add(i);
                }
                c.listItems = ToArray(items);
                c.listItemNum = items.Count;
                configs.Add(c);
            }
            p.configItems = ToArray(configs);
            p.configItemsNum = configs.Count;
            return p;
        }

        /// <summary>
        /// One ANSI copy of text for each language slot.
        /// </summary>
        private static IntPtr[] Names(string text)
        {
            IntPtr[] names = new IntPtr[UtilityHelper.LANGUAGE_COUNT];
            // Each slot gets its own allocation of the same text, so slots [0] and [1] hold
            // distinct pointers.
            for (int i = 0; i < names.Length; i++)
                names[i] = Marshal.StringToHGlobalAnsi(text);
            return names;
        }

        private static IntPtr ToArray<T>(List<T> list)
        {
            int size = Marshal.SizeOf(typeof(T));
            // At least one byte is allocated, so an empty list still yields a valid block; the
            // count stored beside it is then 0.
            IntPtr block = Marshal.AllocHGlobal(Math.Max(1, size * list.Count));
            // StructureToPtr marshals each element's LPStr strings into new ANSI allocations and
            // copies its ByValArray pointers inline; element i starts i * size bytes from the
            // start of the block.
            for (int i = 0; i < list.Count; i++)
                Marshal.StructureToPtr(list[i], new IntPtr(block.ToInt64() + i * size), false);
            return block;
        }
    }
}
