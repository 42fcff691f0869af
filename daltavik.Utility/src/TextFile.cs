/*
 * Appends one timestamped line to a text file, creating the file if absent, and returns whether
 * the write succeeded.
 */
using System;
using System.IO;

namespace daltavik.Utility
{
    /// <summary>
    /// 文本文件处理器
    /// </summary>
    public static class TextFile
    {
        /// <summary>
        /// 写入日志文件
        /// </summary>
        /// <param name="_LogFile">日志文件名</param>
        /// <param name="Msg">信息</param>
        /// <returns></returns>
        public static bool WriteLog(string _LogFile, string Msg)
        {
            bool b = false;

            StreamWriter sw = null;
            try
            {
                if (File.Exists(_LogFile))
                {
                    sw = File.AppendText(_LogFile);
                }
                else
                {
                    sw = File.CreateText(_LogFile);
                }
                // The line reads [timestamp]:message, with the timestamp formatted by
                // DateTime.Now.ToString() in the current culture.
                sw.WriteLine("[" + System.DateTime.Now.ToString() + "]:" + Msg);
                b = true;
            }
            catch (Exception) { }
            // Exceptions are swallowed, leaving b false; closing here, success or not, flushes the
            // line and releases the file.
            if (sw != null)
            {
                sw.Close();
            }
            return b;
        }
    }
}
