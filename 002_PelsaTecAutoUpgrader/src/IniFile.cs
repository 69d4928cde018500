/*
 * Reads and writes INI values by scanning the whole file as lines on every call, with no caching.
 * A bracketed line starts a section, and later key=value lines belong to it until the next
 * bracketed line. Lines before any section header belong to no section and never match. Reads
 * return the first matching key. Writes replace that line in place, or insert a new line after the
 * section's last non-blank line, appending the section when it is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace PelsaTec.AutoUpgrader
{
    /// <summary>
    /// INI 配置文件读写：[节] 与 键=值，节名和键名不区分大小写
    /// </summary>
    public class IniFile
    {
        private string _Path;

        public IniFile(string path)
        {
            _Path = path;
        }

        /// <summary>
        /// 读取键值，没有时返回空串
        /// </summary>
        public string IniReadValue(string section, string key)
        {
            if (!File.Exists(_Path)) return "";
            string current = null;
            foreach (string line in File.ReadAllLines(_Path))
            {
                string s = line.Trim();
                // A trimmed line such as [Db] sets the current section to Db, and a bracketed line
                // is never read as a key.
                if (s.StartsWith("[") && s.EndsWith("]"))
                    current = s.Substring(1, s.Length - 2).Trim();
                else if (SameName(current, section) && SameName(KeyOf(s), key))
                    return s.Substring(s.IndexOf('=') + 1).Trim();
            }
            // A missing file, section or key all give the same empty string as an empty value.
            return "";
        }

        /// <summary>
        /// 写入键值，文件或节不存在时创建
        /// </summary>
        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = File.Exists(_Path) ? new List<string>(File.ReadAllLines(_Path)) : new List<string>();
            // A null value is written as an empty one, for example key=.
            string newLine = key + "=" + (value ?? "");
            string current = null;
            // Where a new key line goes. It starts just after the section header and moves past
            // each non-blank line of that section, so trailing blank lines stay after the new key.
            int sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string s = lines[i].Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    current = s.Substring(1, s.Length - 2).Trim();
                    // If a section header appears twice, insertion follows the later copy.
                    if (SameName(current, section)) sectionEnd = i + 1;
                }
                else if (SameName(current, section))
                {
                    if (SameName(KeyOf(s), key))
                    {
                        // The line is rebuilt from the given key and value, so the original key
                        // casing and spacing are replaced.
                        lines[i] = newLine;
                        File.WriteAllLines(_Path, lines);
                        return;
                    }
                    if (s != "") sectionEnd = i + 1;
                }
            }
            // The section was not found: its header is appended at the end, and the key goes right
            // after it.
            if (sectionEnd < 0)
            {
                lines.Add("[" + section + "]");
                sectionEnd = lines.Count;
            }
            lines.Insert(sectionEnd, newLine);
            File.WriteAllLines(_Path, lines);
        }

        private static string KeyOf(string line)
        {
            int i = line.IndexOf('=');
            // A line with no '=', or one that starts with '=', has no key and never matches.
            return i > 0 ? line.Substring(0, i).Trim() : null;
        }

        private static bool SameName(string a, string b)
        {
            // Case-insensitive. A null current section or key never matches, not even another
            // null.
            return a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
