using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LS2.Class
{
    /// <summary>
    /// Reads and writes an INI file ("[section]" lines followed by "key=value" lines). The file is
    /// read again on every call, so several instances on one file see each other's writes.
    /// Section and key names are matched without regard to case.
    /// </summary>
    public class inifiles
    {
        readonly string path;

        public inifiles(string path)
        {
            this.path = path.Replace('\\', Path.DirectorySeparatorChar);
        }

        public string IniReadValue(string section, string key, string def)
        {
            string value;
            return ReadSection(section).TryGetValue(key, out value) ? value : def;
        }

        /// <summary>All keys and values of one section; empty when the section or file is missing.</summary>
        public Dictionary<string, string> ReadSection(string section)
        {
            Dictionary<string, string> result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            bool inside = false;
            foreach (string raw in ReadLines())
            {
                string line = raw.Trim();
                if (line.StartsWith("["))
                    inside = string.Equals(line.Trim('[', ']'), section, StringComparison.OrdinalIgnoreCase);
                else if (inside && line.IndexOf('=') > 0 && !line.StartsWith(";"))
                    result[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
            }
            return result;
        }

        /// <summary>Replaces the key's value in place, or adds the key (and section) when missing.</summary>
        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int sectionLine = -1, end = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    if (sectionLine >= 0) { end = i; break; }
                    if (string.Equals(line.Trim('[', ']'), section, StringComparison.OrdinalIgnoreCase))
                        sectionLine = i;
                }
                else if (sectionLine >= 0 && line.IndexOf('=') > 0
                         && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
                    return;
                }
            }
            if (sectionLine < 0)
            {
                lines.Add("[" + section + "]");
                end = lines.Count;
            }
            while (end > sectionLine + 1 && lines[end - 1].Trim() == "")
                end--;
            lines.Insert(end, key + "=" + value);
            File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
        }

        List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }
    }
}
