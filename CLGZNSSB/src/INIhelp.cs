/*
 * Reads one setting from CLGZNSSB.ini next to the executable. The file is read again on each call,
 * and nothing is cached.
 */
using System;
using System.IO;

namespace CLGZNSSB
{
    /// <summary>
    /// 读取与程序同目录的设置文件 CLGZNSSB.ini（每行 key=value）
    /// </summary>
    public static class INIhelp
    {
        private static readonly string FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CLGZNSSB.ini");

        /// <summary>
        /// 取 key 的值，没有时返回空串
        /// </summary>
        public static string GetValue(string key)
        {
            if (File.Exists(FileName))
            {
                foreach (string line in File.ReadAllLines(FileName))
                {
                    int pos = line.IndexOf('=');
                    // pos > 0 skips lines with no '=' or with '=' first. Keys are trimmed and
                    // compared case-sensitively, and the first match wins, so "a = 1" gives "1"
                    // for key "a".
                    if (pos > 0 && line.Substring(0, pos).Trim() == key)
                    {
                        return line.Substring(pos + 1).Trim();
                    }
                }
            }
            // A missing file and a missing key both give "".
            return "";
        }
    }
}
